using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Infragistics;
using System.Linq;
#if EMBEDDED
using Infragistics.Shared;
using Infragistics.Controls.Charts.Util;
#else
using Infragistics.Controls.Charts.Util;
#endif



namespace Infragistics.Controls.Charts
{
	public partial class XamDataLegend : Control, INotifyPropertyChanged, IDataLegend
	{
		private void FilterAndGroupSeries(IDataLegendSeries[] newSeries)
		{
			Dictionary<int, List<IDataLegendSeries>> dictionary = new Dictionary<int, List<IDataLegendSeries>>();
			for (int i = 0; i < newSeries.Length; i++)
			{
				if (newSeries[i].LegendItemVisibility == Visibility.Visible)
				{
					string text = ((newSeries[i].Title != null) ? ((object)newSeries[i].Title).ToString() : null);
					bool flag = _seriesNamesToInclude == null || _seriesNamesToInclude.ContainsKey(newSeries[i].DataLegendKey) || _seriesNamesToInclude.ContainsKey(newSeries[i].ParentKey) || _seriesNamesToInclude.ContainsKey(newSeries[i].ParentTitle) || _seriesNamesToInclude.ContainsKey(newSeries[i].Index.ToString()) || _seriesNamesToInclude.ContainsKey(newSeries[i].Group) || _seriesNamesToInclude.ContainsKey(text);
					bool flag2 = _seriesNamesToExclude != null && (_seriesNamesToExclude.ContainsKey(newSeries[i].DataLegendKey) || _seriesNamesToExclude.ContainsKey(newSeries[i].ParentKey) || _seriesNamesToExclude.ContainsKey(newSeries[i].ParentTitle) || _seriesNamesToExclude.ContainsKey(newSeries[i].Index.ToString()) || _seriesNamesToExclude.ContainsKey(newSeries[i].Group) || _seriesNamesToExclude.ContainsKey(text));
					if (flag && !flag2)
					{
						int filteredSeriesIndex = GetFilteredSeriesIndex(newSeries[i]);
						if (!dictionary.ContainsKey(filteredSeriesIndex))
						{
							dictionary.Add(filteredSeriesIndex, new List<IDataLegendSeries>());
						}
						dictionary[filteredSeriesIndex].Add(newSeries[i]);
					}
				}
			}
			List<int> list = new List<int>(dictionary.Keys);
			list.Sort();
			List<IDataLegendSeries> list2 = new List<IDataLegendSeries>();
			foreach (int item in list)
			{
				foreach (IDataLegendSeries item2 in dictionary[item])
				{
					list2.Add(item2);
				}
			}
			_seriesGroups = new Dictionary<string, DataLegendSeriesGroupInfo>();
			foreach (IDataLegendSeries item3 in list2)
			{
				string group = item3.Group;
				if (!_seriesGroups.ContainsKey(group))
				{
					_seriesGroups.Add(group, new DataLegendSeriesGroupInfo
					{
						Key = group
					});
				}
				_seriesGroups[group].Series.Add(item3);
			}
		}

		private int GetFilteredSeriesIndex(IDataLegendSeries series)
		{
			if (_seriesNamesToInclude == null)
			{
				return series.Index;
			}
			string dataLegendKey = series.DataLegendKey;
			if (_seriesNamesToInclude.ContainsKey(dataLegendKey))
			{
				return _seriesNamesToInclude[dataLegendKey];
			}
			string key = series.Index.ToString();
			if (_seriesNamesToInclude.ContainsKey(key))
			{
				return _seriesNamesToInclude[key];
			}
			string key2 = ((series.Title != null) ? ((object)series.Title).ToString() : null);
			if (_seriesNamesToInclude.ContainsKey(key2))
			{
				return _seriesNamesToInclude[key2];
			}
			return series.Index;
		}


		[Weak]
		internal void DoRefresh()
		{
			_refreshQueued = false;
			if (!View.IsValid)
			{
				return;
			}
			Size sizeBefore = new Size(0.0, 0.0);
			if (_content != null)
			{
				sizeBefore = new Size(_content.Width, _content.Height);
			}
			UpdateContent();
			Size sizeAfter = new Size(0.0, 0.0);
			if (_content != null)
			{
				sizeAfter = new Size(_content.Width, _content.Height);
			}
			if (!sizeBefore.Equals(sizeAfter))
			{
				View.DesiredSizeChanged(sizeAfter.Width, sizeAfter.Height);
			}
			RenderContent(skipFinish: false);
		}

		private void Log(string message_)
		{
		}

		private void RenderContent(bool skipFinish)
		{
			DataLegendRenderContext context = new DataLegendRenderContext();
			for (int i = 0; i < _content.Rows.Count; i++)
			{
				DataLegendRowInfo row = _content.Rows[i];
				RenderRow(row, context);
			}
			View.LegendBadges.Count = context.LegendBadgeCount;
			View.TitleTextBlocks.Count = context.TitleTextCount;
			View.ValueTextBlocks.Count = context.ValueTextCount;
			View.UnitsTextBlocks.Count = context.UnitsTextCount;
			View.LabelTextBlocks.Count = context.LabelTextCount;
			if (!skipFinish)
			{
				View.FinishRender(_content);
			}
		}

		private void RenderRow(DataLegendRowInfo row, DataLegendRenderContext context)
		{
			if (row.BadgeSize.Width > 0.0 && row.BadgeSize.Height > 0.0 && !row.IsHeaderRow && !row.IsSummaryRow && !row.IsGroupRow && row.IsBadgeVisible)
			{
				ContentControl badge = View.LegendBadges[context.LegendBadgeCount++];
				RenderLegendBadge(badge, row, context);
			}
			View.StartRenderRow();
			if (!row.TitleTextBounds.IsEmpty && row.TitleTextBounds.Width > 0.0 && row.TitleTextBounds.Height > 0.0)
			{
				TextBlock txtBlock = View.TitleTextBlocks[context.TitleTextCount++];
				RenderText(txtBlock, row.TitleText, row.TitleTextColor, row.TitleTextStyle, row.TitleTextBounds);
			}
			foreach (DataLegendRowCell column in row.Columns)
			{
				if (!column.ValueTextBounds.IsEmpty && column.ValueTextPlotable())
				{
					TextBlock txtBlock2 = View.ValueTextBlocks[context.ValueTextCount++];
					RenderText(txtBlock2, column.ValueText, column.ValueTextColor, column.ValueTextStyle, column.ValueTextBounds);
				}
				if (!column.UnitsTextBounds.IsEmpty && column.UnitsTextPlotable() && column.UnitsTextAllowed)
				{
					TextBlock txtBlock3 = View.UnitsTextBlocks[context.UnitsTextCount++];
					RenderText(txtBlock3, column.UnitsText, column.UnitsTextColor, column.UnitsTextStyle, column.UnitsTextBounds);
				}
				if (!column.LabelTextBounds.IsEmpty && column.LabelTextPlotable() && column.LabelTextAllowed)
				{
					TextBlock txtBlock4 = View.LabelTextBlocks[context.LabelTextCount++];
					RenderText(txtBlock4, column.LabelText, column.LabelTextColor, column.LabelTextStyle, column.LabelTextBounds);
				}
			}
			View.EndRenderRow();
		}

		private void RenderText(TextBlock txtBlock, string text, Brush txtColor, FontInfo txtFont, Rect txtBounds)
		{
			txtBlock.Text = text;
			View.SetPosition(txtBlock, txtBounds.Left, txtBounds.Top);
			View.EnsureFont(txtBlock, txtFont);
			View.EnsureMetrics(txtBlock, txtFont);
			txtBlock.Foreground = txtColor;
		}

		private void RenderLegendBadge(ContentControl badge, DataLegendRowInfo row, DataLegendRenderContext context2)
		{
			badge.ContentTemplate = row.BadgeTemplate;
			badge.Content = row.BadgeContext;
			badge.Width = row.BadgeSize.Width;
			badge.Height = row.BadgeSize.Height;
			View.SetPosition(badge, row.BadgeBounds.Left, row.BadgeBounds.Top);
		}

		private bool ContainsNonNull(Dictionary<string, int> dictionary, string key)
		{
			if (key == null)
			{
				return false;
			}
			return dictionary.ContainsKey(key);
		}

		private void GenerateDetails(DataLegendSeriesGroupInfo group)
		{
			group.Columns.Clear();
			group.Details.Clear();
			group.MaxColumns = 0;
			for (int i = 0; i < group.Series.Count; i++)
			{
				IDataLegendSeries dataLegendSeries = group.Series[i];
				int seriesIndex = i;
				double worldX = dataLegendSeries.GetDataLegendResolvedWorldPositionX(ActualCursorPositionX);
				double worldY = dataLegendSeries.GetDataLegendResolvedWorldPositionY(ActualCursorPositionY);
				DataLegendSeriesContext dataLegendSeriesContext = dataLegendSeries.GetDataLegendSeriesContextAt(worldX, worldY) as DataLegendSeriesContext;
				if (dataLegendSeriesContext == null)
				{
					continue;
				}
				List<DataLegendSeriesValueInfo> list = new List<DataLegendSeriesValueInfo>();
				for (int j = 0; j < dataLegendSeriesContext.InternalSeriesDetails.Count; j++)
				{
					DataLegendSeriesValueInfo dataLegendSeriesValueInfo = dataLegendSeriesContext.InternalSeriesDetails[j];
					bool flag = _seriesColumnsToInclude == null || ContainsNonNull(_seriesColumnsToInclude, dataLegendSeriesValueInfo.MemberPath) || ContainsNonNull(_seriesColumnsToInclude, dataLegendSeriesValueInfo.MemberLabel) || ContainsNonNull(_seriesColumnsToInclude, dataLegendSeriesValueInfo.MemberSymbol) || ContainsNonNull(_seriesColumnsToInclude, "ALL");
					bool flag2 = _seriesColumnsToExclude != null && (ContainsNonNull(_seriesColumnsToExclude, dataLegendSeriesValueInfo.MemberPath) || ContainsNonNull(_seriesColumnsToExclude, dataLegendSeriesValueInfo.MemberLabel) || ContainsNonNull(_seriesColumnsToExclude, dataLegendSeriesValueInfo.MemberSymbol) || ContainsNonNull(_seriesColumnsToExclude, "ALL"));
					bool flag3 = _seriesColumnsToInclude == null && _seriesColumnsToExclude == null && dataLegendSeriesValueInfo.IsExcludeByDefault;
					if (flag && !flag2 && !flag3)
					{
						dataLegendSeriesValueInfo.Index = list.Count;
						list.Add(dataLegendSeriesValueInfo);
						if (!group.Columns.ContainsKey(dataLegendSeriesValueInfo.Index))
						{
							group.Columns.Add(dataLegendSeriesValueInfo.Index, new DataLegendColumn());
						}
						group.Columns[dataLegendSeriesValueInfo.Index].Index = dataLegendSeriesValueInfo.Index;
						group.Columns[dataLegendSeriesValueInfo.Index].Units.Populate(seriesIndex, dataLegendSeriesValueInfo.MemberUnit);
						group.Columns[dataLegendSeriesValueInfo.Index].Labels.Populate(seriesIndex, dataLegendSeriesValueInfo.MemberSymbol);
						group.Columns[dataLegendSeriesValueInfo.Index].Values.Populate(seriesIndex, dataLegendSeriesValueInfo.Value);
						group.Columns[dataLegendSeriesValueInfo.Index].Series.Populate(seriesIndex, dataLegendSeriesValueInfo);
						group.Columns[dataLegendSeriesValueInfo.Index].SeriesIndexes.Add(seriesIndex);
					}
				}
				dataLegendSeriesContext.InternalSeriesDetails = list;
				group.Details.Add(dataLegendSeriesContext);
				group.MaxColumns = Math.Max(group.MaxColumns, dataLegendSeriesContext.InternalSeriesDetails.Count);
			}
			foreach (DataLegendColumn value in group.Columns.Values)
			{
				value.ValueTexts.Clear();
				value.Abbreviations.Clear();
				double[] values = value.Values.ToArray(value.SeriesIndexes);
				List<DataAbbreviation> list2 = Abbreviate(values);
				for (int k = 0; k < list2.Count; k++)
				{
					DataAbbreviation dataAbbreviation = list2[k];
					int seriesIndex2 = value.SeriesIndexes[k];
					value.Abbreviations.Populate(seriesIndex2, dataAbbreviation);
					DataLegendSeriesValueInfo details = value.Series[seriesIndex2];
					string text = ResolveValueFormat(dataAbbreviation, details);
					value.ValueTexts.Populate(seriesIndex2, text);
					if (!string.IsNullOrEmpty(dataAbbreviation.Symbol))
					{
						value.HasAbbreviation = true;
					}
				}
			}
		}

		private void GenerateContent(DataLegendSeriesGroupInfo group)
		{
			if (_seriesGroups.Count >= 1 && GroupRowVisible)
			{
				AddGroupRow(group.Key);
			}
			for (int i = 0; i < group.Series.Count; i++)
			{
				SyncLegendBadgeShape(group.Series[i], BadgeShape);
				AddSeriesContent(group, i);
			}
			AddSummaryContent(group);
		}

		private bool ShouldRenderAllBadges()
		{
			bool result = false;
			for (int i = 0; i < _content.Rows.Count; i++)
			{
				DataLegendRowInfo dataLegendRowInfo = _content.Rows[i];
				if (dataLegendRowInfo.IsSeriesRow && dataLegendRowInfo.IsBadgeVisible && dataLegendRowInfo.BadgeShape != LegendItemBadgeShape.None)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private void CalculateLayout(DataLegendContent content)
		{
			double num = 0.0;
			double num2 = 0.0;
			for (int i = 0; i < content.Rows.Count; i++)
			{
				DataLegendRowInfo row = content.Rows[i];
				MeasureContent(row);
			}
			double maxTitleSpanRight = 0.0;
			Size maxTitleTextSize = new Size(0.0, 0.0);
			Size maxLegendBadgeSize = new Size(0.0, 0.0);
			Dictionary<int, Size> dictionary = new Dictionary<int, Size>();
			Dictionary<int, Size> dictionary2 = new Dictionary<int, Size>();
			Dictionary<int, Size> dictionary3 = new Dictionary<int, Size>();
			foreach (DataLegendRowInfo row2 in content.Rows)
			{
				for (int j = 0; j < row2.Columns.Count; j++)
				{
					DataLegendRowCell dataLegendRowCell = row2.Columns[j];
					if (!dictionary.ContainsKey(j))
					{
						dictionary.Add(j, new Size(0.0, 0.0));
					}
					dictionary[j] = MaxTextSize(dictionary[j], dataLegendRowCell.ValueTextSize, dataLegendRowCell.ValueTextMargin);
					if (!dictionary2.ContainsKey(j))
					{
						dictionary2.Add(j, new Size(0.0, 0.0));
					}
					dictionary2[j] = MaxTextSize(dictionary2[j], dataLegendRowCell.UnitsTextSize, dataLegendRowCell.UnitsTextMargin);
					if (!dictionary3.ContainsKey(j))
					{
						dictionary3.Add(j, new Size(0.0, 0.0));
					}
					dictionary3[j] = MaxTextSize(dictionary3[j], dataLegendRowCell.LabelTextSize, dataLegendRowCell.LabelTextMargin);
				}
			}
			for (int k = 0; k < content.Rows.Count; k++)
			{
				DataLegendRowInfo dataLegendRowInfo = content.Rows[k];
				maxLegendBadgeSize = MaxBadgeSize(maxLegendBadgeSize, dataLegendRowInfo.BadgeSize, dataLegendRowInfo.BadgeMargin);
				maxTitleTextSize = MaxTextSize(maxTitleTextSize, dataLegendRowInfo.TitleTextSize, dataLegendRowInfo.TitleTextMargin);
				for (int l = 0; l < dataLegendRowInfo.Columns.Count; l++)
				{
					dataLegendRowInfo.Columns[l].ValueMaxSize = dictionary[l];
					dataLegendRowInfo.Columns[l].UnitsMaxSize = dictionary2[l];
					dataLegendRowInfo.Columns[l].LabelMaxSize = dictionary3[l];
				}
				if (dataLegendRowInfo.IsSummaryRow || dataLegendRowInfo.IsGroupRow)
				{
					double num3 = dataLegendRowInfo.TitleTextSize.Width + dataLegendRowInfo.TitleTextMargin.Left + dataLegendRowInfo.TitleTextMargin.Right;
					maxTitleSpanRight = Math.Max(maxTitleSpanRight, num3 + dataLegendRowInfo.RowMargin.Left);
				}
				else if (dataLegendRowInfo.IsSeriesRow)
				{
					double num4 = dataLegendRowInfo.TitleTextSize.Width + dataLegendRowInfo.TitleTextMargin.Left + dataLegendRowInfo.TitleTextMargin.Right;
					double num5 = dataLegendRowInfo.BadgeSize.Width + dataLegendRowInfo.BadgeMargin.Left + dataLegendRowInfo.BadgeMargin.Right;
					maxTitleSpanRight = Math.Max(maxTitleSpanRight, num4 + dataLegendRowInfo.RowMargin.Left + num5);
				}
			}
			double num6 = 0.0;
			double num7 = 0.0;
			for (int m = 0; m < content.Rows.Count; m++)
			{
				DataLegendRowInfo row3 = content.Rows[m];
				Size size = DetermineBounds(num7, row3, maxTitleSpanRight, maxTitleTextSize, maxLegendBadgeSize);
				num7 = size.Height;
				num6 = Math.Max(num6, size.Width);
			}
			num2 = num7;
			num = num6;
			content.Width = num;
			content.Height = num2;
		}

		private Size MaxBadgeSize(Size maxSize, Size badgeSize, Thickness badgeMargin)
		{
			return new Size(Math.Max(maxSize.Width, badgeSize.Width + badgeMargin.Left + badgeMargin.Right), Math.Max(maxSize.Height, badgeSize.Height + badgeMargin.Top + badgeMargin.Bottom));
		}

		private Size MaxTextSize(Size maxSize, Size txtSize, Thickness txtMargin)
		{
			return new Size(Math.Max(maxSize.Width, txtSize.Width + txtMargin.Left + txtMargin.Right), Math.Max(maxSize.Height, txtSize.Height + txtMargin.Top + txtMargin.Bottom));
		}

		private Size DetermineBounds(double top, DataLegendRowInfo row, double maxTitleSpanRight, Size maxTitleTextSize, Size maxLegendBadgeSize)
		{
			double num = 0.0;
			double num2 = 0.0;
			num2 = Math.Max(row.BadgeSize.Height, num2);
			num2 = Math.Max(row.TitleTextSize.Height, num2);
			foreach (DataLegendRowCell column in row.Columns)
			{
				num2 = Math.Max(column.ValueTextSize.Height, num2);
				if (column.UnitsTextAllowed)
				{
					num2 = Math.Max(column.UnitsTextSize.Height, num2);
				}
				if (column.LabelTextAllowed)
				{
					num2 = Math.Max(column.LabelTextSize.Height, num2);
				}
			}
			num += row.RowMargin.Left;
			top += row.RowMargin.Top;
			if (!row.IsHeaderRow && !row.IsSummaryRow && !row.IsGroupRow && ActualBadgesVisible)
			{
				num += row.BadgeMargin.Left;
				double num3 = 0.0;
				if (num2 > row.BadgeSize.Height)
				{
					num3 = (num2 - row.BadgeSize.Height) / 2.0;
				}
				row.BadgeBounds = new Rect(num, top + num3, row.BadgeSize.Width, row.BadgeSize.Height);
				num += row.BadgeBounds.Width + row.BadgeMargin.Right;
			}
			else
			{
				row.BadgeBounds = new Rect(0.0, 0.0, 0.0, 0.0);
			}
			num += row.TitleTextMargin.Left;
			double num4 = 0.0;
			if (num2 > row.TitleTextSize.Height)
			{
				num4 = (num2 - row.TitleTextSize.Height) / 2.0;
			}
			row.TitleTextBounds = new Rect(num, top + num4, row.TitleTextSize.Width + row.TitleTextMargin.Right, row.TitleTextSize.Height);
			num = Math.Max(maxTitleSpanRight, row.TitleTextBounds.Right);
			foreach (DataLegendRowCell column2 in row.Columns)
			{
				string str = " C=" + column2.Index + " SR=" + num.ToString("000");
				if (column2.LabelTextPlotable() && column2.LabelTextAllowed && column2.LabelMaxSize.Width > 0.0)
				{
					double num5 = 0.0;
					if (num2 > column2.LabelTextSize.Height)
					{
						num5 = (num2 - column2.LabelTextSize.Height) / 2.0;
					}
					column2.LabelTextBounds = new Rect(num + column2.LabelTextMargin.Left, top + num5, column2.LabelTextSize.Width, column2.LabelTextSize.Height);
					num += column2.LabelMaxSize.Width;
					str = str + " label L=" + column2.LabelTextBounds.Left.ToString("000") + " R=" + column2.LabelTextBounds.Right.ToString("000");
				}
				if (column2.ValueTextPlotable())
				{
					str = str + " v MW=" + column2.ValueMaxSize.Width.ToString("000");
					num += column2.ValueTextMargin.Left;
					num += column2.ValueMaxSize.Width - (column2.ValueTextSize.Width + column2.ValueTextMargin.Right);
					double num6 = 0.0;
					if (num2 > column2.ValueTextSize.Height)
					{
						num6 = (num2 - column2.ValueTextSize.Height) / 2.0;
					}
					column2.ValueTextBounds = new Rect(num, top + num6, column2.ValueTextSize.Width, column2.ValueTextSize.Height);
					str = str + " v ML=" + column2.ValueTextMargin.Left.ToString("00") + " MR=" + column2.ValueTextMargin.Right.ToString("00");
					str = str + " v BL=" + column2.ValueTextBounds.Left.ToString("000") + " BR=" + column2.ValueTextBounds.Right.ToString("000");
					num += column2.ValueTextBounds.Width;
					num += column2.ValueTextMargin.Right;
				}
				if (column2.UnitsTextPlotable() && column2.UnitsTextAllowed && column2.UnitsMaxSize.Width > 0.0)
				{
					double num7 = 0.0;
					if (num2 > column2.UnitsTextSize.Height)
					{
						num7 = (num2 - column2.UnitsTextSize.Height) / 2.0;
					}
					column2.UnitsTextBounds = new Rect(num + column2.UnitsTextMargin.Left, top + num7, column2.UnitsTextSize.Width, column2.UnitsTextSize.Height);
					num += column2.UnitsMaxSize.Width;
					str = str + " unit L=" + column2.UnitsTextBounds.Left.ToString("000") + " R=" + column2.UnitsTextBounds.Right.ToString("000");
				}
				Log("maxRight " + maxTitleSpanRight.ToString("0") + str);
			}
			num += row.RowMargin.Right;
			top += num2;
			top += row.RowMargin.Bottom;
			return new Size(num, top);
		}

		private void MeasureContent(DataLegendRowInfo row)
		{
			row.TitleTextSize = ((row.TitleText == null) ? new Size(0.0, 0.0) : View.MeasureText(row.TitleText, row.TitleTextStyle));
			foreach (DataLegendRowCell column in row.Columns)
			{
				column.ValueTextSize = ((column.ValueText == null) ? new Size(0.0, 0.0) : View.MeasureText(column.ValueText, column.ValueTextStyle));
				column.UnitsTextSize = ((column.UnitsText == null) ? new Size(0.0, 0.0) : View.MeasureText(column.UnitsText, column.UnitsTextStyle));
				column.LabelTextSize = ((column.LabelText == null) ? new Size(0.0, 0.0) : View.MeasureText(column.LabelText, column.LabelTextStyle));
			}
		}

		private string ResolveUnit(DataLegendSeriesGroupInfo group, int columnIndex, string unit, string abbreviationSymbol, bool formatAllowAbbreviation)
		{
			if (UnitsDisplayMode == DataLegendUnitsMode.None)
			{
				return null;
			}
			string text = "";
			if (string.IsNullOrEmpty(UnitsText))
			{
				text = unit;
			}
			else
			{
				text = UnitsText;
			}
			if (formatAllowAbbreviation)
			{
				if (string.IsNullOrEmpty(text))
				{
					text = abbreviationSymbol;
				}
				else
				{
					text = abbreviationSymbol + text;
				}
			}
			DataLegendIndexDictionary<string> units = group.Columns[columnIndex].Units;
			if (group.Columns[columnIndex].HasAbbreviation && string.IsNullOrEmpty(text))
			{
				text = " ";
			}
			else if (units.Count > 0 && string.IsNullOrEmpty(text))
			{
				text = " ";
			}
			else if (!formatAllowAbbreviation && string.IsNullOrEmpty(text))
			{
				return null;
			}
			return text;
		}

		private string ResolveLabel(DataLegendSeriesGroupInfo group, int columnIndex, string label, bool allowedBySeries)
		{
			if (LabelDisplayMode == DataLegendLabelMode.None)
			{
				return null;
			}
			bool flag = group.MaxColumns > 1;
			bool flag2 = LabelDisplayMode == DataLegendLabelMode.Always;
			if (group.Columns[columnIndex].Labels.Count > 0 && (flag || flag2))
			{
				if (string.IsNullOrEmpty(label))
				{
					return " ";
				}
				if (allowedBySeries)
				{
					return label;
				}
			}
			return null;
		}
	}

}
