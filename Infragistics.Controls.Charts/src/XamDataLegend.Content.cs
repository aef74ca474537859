/*
 * Turns the series data gathered for a legend group into display rows and appends the visible ones
 * to the shared _content container. The rows are an optional header, a group title, one value row
 * per series and an optional summary row. Each builder fills a DataLegendRowInfo with texts and
 * cells, runs it through ApplyRowHighlight, PopulateRowMargins and a Style…RowFrom hook, and adds
 * it only if IsRowVisible holds afterwards. Value rows reuse abbreviations and value texts already
 * stored on the group's Columns. The summary row instead reduces each column with a pluggable
 * calculation strategy and formats the result itself through GetAbbreviatedData and
 * ResolveValueFormat. Formatter objects and the last header text are kept on the instance between
 * calls, so a header can be repeated when no new header text can be resolved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    public partial class XamDataLegend
        : System.Windows.Controls.Control
        , INotifyPropertyChanged
        , IDataLegend
    {
        /// <summary>
        /// Builds the summary row for a group. For each value column index it collects the values,
        /// labels and units of every series, then reduces each column to one value with the
        /// calculation strategy. It returns without adding anything when SummaryType is None or the
        /// group has fewer than two series. In Auto mode it also stops when the series mix
        /// families, include shape-like families, or any series does not support summarization.
        /// Each column is formatted with the same abbreviation and fraction-digit rules as series
        /// rows, with Summary* properties overriding styles where set.
        /// </summary>
        private void AddSummaryContent(DataLegendSeriesGroupInfo group)
        {
            if (this.SummaryType == DataLegendSummaryType.None)
            {
                return;
            }
            // A summary needs at least two series; a null list, zero series or one series all end
            // here.
            if (group.Series == null || group.Series.Count <= 1)
            {
                return;
            }

            // Keyed by value column index. An entry is created the first time any series reaches
            // that index, so a column that only some series have still exists, holding fewer
            // values.
            Dictionary<int, DataLegendSummaryColumn> summaryColumn = new Dictionary<int, DataLegendSummaryColumn>();
            // Ends up as the widest detail count of any series, e.g. series with 2 and 3 details
            // give 3, and sets how many summary cells are built.
            int cell_values = 0;
            List<string> Families = new List<string>();

            bool TreatAsShape = false;
            // Cycle to compare and gather information from all legend series
            foreach (var item in group.Details)
            {
                cell_values = Math.Max(cell_values, item.InternalSeriesDetails.Count);
                if (!Families.Contains(item.SeriesFamily))
                {
                    Families.Add(item.SeriesFamily);
                }
                // The check runs per series, so in Auto mode the method leaves as soon as a second
                // distinct family appears, before later series are read.
                if (this.SummaryType == DataLegendSummaryType.Auto && Families.Count > 1)
                {
                    return;
                }
                // These are substring tests, so any family name containing one of these words
                // counts; the flag only matters in Auto mode below.
                if (item.SeriesFamily.Contains("Geographic")
                    || item.SeriesFamily.Contains("Scatter")
                    || item.SeriesFamily.Contains("Shape")
                    || item.SeriesFamily.Contains("Polar")
                    || item.SeriesFamily.Contains("Financial")
                    || item.SeriesFamily.Contains("Indicator")
                    )
                {
                    TreatAsShape = true;
                }
                for (int i = 0; i < item.InternalSeriesDetails.Count; i++)
                {
                    var detail = item.InternalSeriesDetails[i];
                    if (!summaryColumn.ContainsKey(i))
                    {
                        summaryColumn.Add(i, new DataLegendSummaryColumn());
                    }
                    DataLegendSummaryColumn column = summaryColumn[i];
                    // These format flags are overwritten by every series that has this column, so
                    // the last series in Details decides them.
                    column.FormatMinFractions = detail.FormatMinFractions;
                    column.FormatMaxFractions = detail.FormatMaxFractions;
                    column.FormatAllowCurrency = detail.FormatAllowCurrency;
                    column.FormatAllowPercent = detail.FormatAllowPercent;
                    column.FormatAllowDecimal = detail.FormatAllowDecimal;
                    column.FormatAllowInteger = detail.FormatAllowInteger;
                    column.FormatAllowAbbreviation = detail.FormatAllowAbbreviation;
                    column.FormatWithSeriesColor = detail.FormatWithSeriesColor;
                    // Values, symbols and units are appended in series order, giving the
                    // calculator one entry per series that reaches this column.
                    column.AddValue(detail.Value);
                    column.AddLabel(detail.MemberSymbol);
                    column.AddUnits(detail.MemberUnit);
                    // Unlike the format flags, the prefixes, suffixes, member path and member
                    // label keep the first non-empty value any series supplies; later series fill
                    // them only while they are still null or empty.
                    if (string.IsNullOrEmpty(column.ValueNegativePrefix))
                    {
                        column.ValueNegativePrefix = detail.ValueNegativePrefix;
                    }
                    if (string.IsNullOrEmpty(column.ValueNegativeSuffix))
                    {
                        column.ValueNegativeSuffix = detail.ValueNegativeSuffix;
                    }
                    if (string.IsNullOrEmpty(column.ValuePositivePrefix))
                    {
                        column.ValuePositivePrefix = detail.ValuePositivePrefix;
                    }
                    if (string.IsNullOrEmpty(column.ValuePositiveSuffix))
                    {
                        column.ValuePositiveSuffix = detail.ValuePositiveSuffix;
                    }
                    if (string.IsNullOrEmpty(column.MemberPath))
                    {
                        column.MemberPath = detail.MemberPath;
                    }
                    if (string.IsNullOrEmpty(column.MemberLabel))
                    {
                        column.MemberLabel = detail.MemberLabel;
                    }
                }
            }

            if (this.SummaryType == DataLegendSummaryType.Auto)
            {
                if (TreatAsShape)
                {
                    return;
                }
                // SeriesAllFamilies is a separate property from the Families list built above and
                // is checked as well.
                if (SeriesAllFamilies.Count > 1)
                {
                    return;
                }
                // A single series that reports no summarization support blocks the summary for the
                // whole group.
                for (int i = 0; i < group.Series.Count; i++)
                {
                    if (!group.Series[i].IsSummarizationSupported)
                    {
                        return;
                    }
                }
            }

            // Chosen only after all early exits. Its Title is the fallback row title, and it
            // receives each column's values and member path.
            IDataLegendSummaryCalculation calculator = ResolveSummaryCalculationStrategy();

            DataLegendRowInfo summaryRow = new DataLegendRowInfo(this.View, true, false, false, -1);
            // These are null tests only, so an empty SummaryTitleText counts as set and replaces
            // the calculator title; the same holds for the color and style overrides below.
            summaryRow.TitleText = this.SummaryTitleText != null ? this.SummaryTitleText : calculator.Title;
            summaryRow.TitleTextColor = this.SummaryTitleTextColor != null ? this.SummaryTitleTextColor : summaryRow.TitleTextColor;
            summaryRow.TitleTextStyle = this.SummaryTitleTextStyle != null ? this.SummaryTitleTextStyle : summaryRow.TitleTextStyle;
            summaryRow.GroupName = group.Key;

            // Every index below cell_values has a dictionary entry, because the loop above adds
            // one for each index any series reaches.
            for (int cellIndex = 0; cellIndex < cell_values; cellIndex++)
            {
                DataLegendSummaryColumn column = summaryColumn[cellIndex];
                DataLegendSummaryResult result = calculator.Calculate(column.SeriesValues, column.MemberPath);
                // Lets the control replace the computed result before formatting; whatever is
                // returned here supplies the value, label and units.
                result = this.OnCalculateColumnSummary(result);

                DataAbbreviationMode mode = this.ValueFormatAbbreviation;
                // When the control-level mode is None, Automatic or Context, the mode is taken
                // from the column's own valid series abbreviations, and the last valid one wins;
                // otherwise the control mode stands.
                bool switchToIndividual = mode == DataAbbreviationMode.None || mode == DataAbbreviationMode.Automatic || mode == DataAbbreviationMode.Context;
                int precision = -1;
                // precision becomes the largest PrecisionMax among valid abbreviations, and stays
                // -1 if none is valid.
                foreach (DataAbbreviation item in group.Columns[cellIndex].Abbreviations.Values)
                {
                    if (item.IsValid()) {
                        precision = Math.Max(precision, item.PrecisionMax);
                        if (switchToIndividual)
                        {
                            mode = item.Mode;
                        }
                    }
                }
                // A non-negative control setting wins; otherwise the column precision is used.
                // Example: valid precisions 1 and 2, with ValueFormatMinFractions -1 and
                // ValueFormatMaxFractions 3, give min 2 and max 3.
                int minFractions = this.ValueFormatMinFractions >= 0 ? this.ValueFormatMinFractions : precision;
                int maxFractions = this.ValueFormatMaxFractions >= 0 ? this.ValueFormatMaxFractions : precision;

                // If mode is still None or Automatic, or a fraction count is -1,
                // GetAbbreviatedData falls back to the control-level settings. The digits chosen
                // here are then stamped on the result so ResolveValueFormat reads them.
                DataAbbreviation abbreviation = this.GetAbbreviatedData(result.Value, mode, minFractions, maxFractions);
                abbreviation.PrecisionMin = minFractions;
                abbreviation.PrecisionMax = maxFractions;

                // The summary column is passed as the value info, so its collected format flags,
                // prefixes and suffixes shape the text.
                string valueText = this.ResolveValueFormat(abbreviation, column);

                // create another new summary cell for the summary row add it
                DataLegendRowCell summaryCell = new DataLegendRowCell(this.View, true, false, false, -1);
                summaryCell.Index = summaryRow.Columns.Count;
                // Label precedence runs from ResolveLabel (given a single space as the raw
                // symbol), to a non-empty SummaryLabelText, to any non-null label from the
                // calculation result.
                summaryCell.LabelText = this.ResolveLabel(group, summaryCell.Index, " ", column.AllowLabels);
                if (!string.IsNullOrEmpty(this.SummaryLabelText))
                {
                    summaryCell.LabelText = this.SummaryLabelText;
                }
                if (result.Label != null)
                {
                    summaryCell.LabelText = result.Label;
                }
                // Labels and units are shown only when they end up non-empty.
                summaryCell.LabelTextAllowed = !string.IsNullOrEmpty(summaryCell.LabelText);
                summaryCell.LabelTextColor = this.SummaryLabelTextColor != null ? this.SummaryLabelTextColor : summaryCell.LabelTextColor;
                summaryCell.LabelTextStyle = this.SummaryLabelTextStyle != null ? this.SummaryLabelTextStyle : summaryCell.LabelTextStyle;

                summaryCell.ValueText = valueText;
                summaryCell.ValueTextStyle = this.SummaryValueTextStyle != null ? this.SummaryValueTextStyle : summaryCell.ValueTextStyle;
                // No conditional color is passed, so a summary value never takes a series color:
                // SummaryValueTextColor wins if set, else the cell default.
                summaryCell.ValueTextColor = this.ResolveColor(this.SummaryValueTextColor, summaryCell.ValueTextColor, null);
                summaryCell.ValueOriginal = result.Value;
                summaryCell.ValueAbbreviation = abbreviation.Mode;
                summaryCell.ValueMemberPath = column.MemberPath;
                summaryCell.ValueMemberLabel = column.MemberLabel;

                // Only the first collected unit feeds the summary, or a single space when none was
                // collected; a non-null result.Units then replaces the resolved text.
                string rawUnit = column.SeriesUnits.Length >= 1 ? column.SeriesUnits[0] : " ";
                summaryCell.UnitsText = this.ResolveUnit(group, summaryCell.Index, rawUnit, abbreviation.Symbol, column.FormatAllowAbbreviation);
                if (result.Units != null ) {
                    summaryCell.UnitsText = result.Units;
                }
                summaryCell.UnitsTextAllowed = !string.IsNullOrEmpty(summaryCell.UnitsText);
                summaryCell.UnitsTextColor = this.SummaryUnitsTextColor != null ? this.SummaryUnitsTextColor : summaryCell.UnitsTextColor;
                summaryCell.UnitsTextStyle = this.SummaryUnitsTextStyle != null ? this.SummaryUnitsTextStyle : summaryCell.UnitsTextStyle;

                summaryRow.Columns.Add(summaryCell);
            }

            // Here styling runs before highlight and margins, and the row is added only if it is
            // still visible afterwards.
            this.StyleSummaryRowFrom(summaryRow);
            if (summaryRow.IsRowVisible)
            {
                this.ApplyRowHighlight(summaryRow);
                this.PopulateRowMargins(summaryRow);
                this._content.AddRow(summaryRow);
            }
        }

        /// <summary>
        /// Resolves the abbreviation for one number, filling gaps from the control. A None or
        /// Automatic mode becomes ValueFormatAbbreviation, and a negative minimum or maximum digit
        /// count becomes ValueFormatMinFractions or ValueFormatMaxFractions. The result is whatever
        /// DataAbbreviator.Abbreviate returns for the final arguments.
        /// </summary>
        private DataAbbreviation GetAbbreviatedData(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            if (mode == DataAbbreviationMode.Automatic || mode == DataAbbreviationMode.None)
            {
                mode = this.ValueFormatAbbreviation;
            }
            if (maxDigits < 0)
            {
                maxDigits = this.ValueFormatMaxFractions;
            }
            if (minDigits < 0)
            {
                minDigits = this.ValueFormatMinFractions;
            }
            DataAbbreviation result = DataAbbreviator.Abbreviate(number, mode, minDigits, maxDigits);
            return result ;
        }

        /// <summary>
        /// Returns the numeric value after applying abbreviation logical and specifying the formats as if using default <em>ValueFormat{Mode, MinFractions, MaxFractions}</em> properties to return the numeric value for any other number provided.
        /// </summary>
        /// <param name="number">The value to modify.</param>
        /// <param name="mode">The <see cref="DataAbbreviationMode"/> to apply.</param>
        /// <param name="minDigits">The minimum number of fractional digits allowed.</param>
        /// <param name="maxDigits">The maximum number of fractional digits allowed.</param>
        /// <returns>The numeric value of <param>number</param> for the specified format settings.</returns>
        public double GetAbbreviatedNumber(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // Shares GetAbbreviatedData with the symbol and string variants, so all three apply
            // the same fallbacks to the control settings.
            return this.GetAbbreviatedData(number, mode, minDigits, maxDigits).Number;
        }

        /// <summary>
        /// Returns any abbreviation symbol after applying abbreviation logical and specifying the formats as if using default <em>ValueFormat{Mode, MinFractions, MaxFractions}</em> properties to return the abbreviation symbol for any other number provided.
        /// </summary>
        /// <param name="number">The value to modify.</param>
        /// <param name="mode">The <see cref="DataAbbreviationMode"/> to apply.</param>
        /// <param name="minDigits">The minimum number of fractional digits allowed.</param>
        /// <param name="maxDigits">The maximum number of fractional digits allowed.</param>
        /// <returns>Any abbreviation symbol that applies for <param>number</param> for the specified format settings.</returns>
        public string GetAbbreviatedSymbol(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            return this.GetAbbreviatedData(number, mode, minDigits, maxDigits).Symbol;
        }

        /// <summary>
        /// Returns the formatted display text after applying abbreviation logical and specifying the formats as if using default <em>ValueFormat{Mode, MinFractions, MaxFractions}</em> properties to return the formatted string for any other number and symbol.
        /// </summary>
        /// <param name="number">The value to modify.</param>
        /// <param name="mode">The <see cref="DataAbbreviationMode"/> to apply.</param>
        /// <param name="minDigits">The minimum number of fractional digits allowed.</param>
        /// <param name="maxDigits">The maximum number of fractional digits allowed.</param>
        /// <returns>A string value of <em>GetAbbreviatedNumber(number, mode, minDigits, maxDigits) + GetAbbreviatedSymbol(number, mode, minDigits, maxDigits)</em>.</returns>
        public string GetAbbreviatedString(double number, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            DataAbbreviation abbreviation = this.GetAbbreviatedData(number, mode, minDigits, maxDigits);
            // Text and symbol are joined with no separator.
            return abbreviation.Text + abbreviation.Symbol;
        }

        /// <summary>
        /// Abbreviates a whole column in one call, using only the control-level mode and fraction
        /// settings and passing them unchanged to DataAbbreviator.AbbreviateMultiple.
        /// </summary>
        private List<DataAbbreviation> Abbreviate(double[] columnValues)
        {
            int minDigits = this.ValueFormatMinFractions;
            int maxDigits = this.ValueFormatMaxFractions;
            DataAbbreviationMode mode = this.ValueFormatAbbreviation;
            return DataAbbreviator.AbbreviateMultiple(columnValues, mode, minDigits, maxDigits);
        }

        /// <summary>
        /// Collects the value at one column index from every series in the group, in series order.
        /// Series too short to reach the index and NaN values are left out, so the list can be
        /// shorter than the series count. A negative index gives an empty list.
        /// </summary>
        private List<double> GetSeriesValuesAtColumn(DataLegendSeriesGroupInfo group, int columnIndex)
        {
            List<double> seriesValues = new List<double>();
            if (columnIndex < 0)
            {
                return seriesValues;
            }
            for (int seriesIndex = 0; seriesIndex < group.Details.Count; seriesIndex++)
            {
                DataLegendSeriesContext seriesContext = group.Details[seriesIndex];
                if (seriesContext.InternalSeriesDetails.Count > columnIndex) { 
                    double val = seriesContext.InternalSeriesDetails[columnIndex].Value;
                    if (double.IsNaN(val)) {
                        continue;
                    }
                    seriesValues.Add(seriesContext.InternalSeriesDetails[columnIndex].Value);
                }
            }
            return seriesValues;
        }

        private void ApplyRowHighlight(DataLegendRowInfo row)
        {
        }

        /// <summary>
        /// Picks a brush by precedence: an explicit column color first, then the conditional color
        /// only when ValueTextUseSeriesColors is on, else the default.
        /// </summary>
        private Brush ResolveColor(Brush columnColor, Brush defaultColor, Brush conditionalColor)
        {
            if (columnColor != null)
            {
                return columnColor;
            }
            if (this.ValueTextUseSeriesColors && conditionalColor != null)
            {
                return conditionalColor;
            }
            return defaultColor;
        }

        /// <summary>
        /// Treats empty like null, so only a non-empty custom string replaces the default.
        /// </summary>
        private string ResolveString(string customString, string defaultString)
        {
            if (!string.IsNullOrEmpty(customString))
            {
                return customString;
            }
            return defaultString;
        }

        /// <summary>
        /// When set, this takes over value formatting completely, skipping the fraction, currency
        /// and prefix or suffix handling in ResolveValueFormat.
        /// </summary>
        internal Infragistics.Controls.BindingFormatter ValueCustomFormatter { get; set; }

        /// <summary>
        /// Created on first use and reused; ResolveValueFormat resets its format string and
        /// specifiers on every call.
        /// </summary>
        internal Infragistics.Controls.BindingFormatter ValueDefaultFormatter { get; set; }

        /// <summary>
        /// Produces the display text for one value. Missing info, or a NaN or infinite abbreviated
        /// number, yields ValueTextWhenMissingData. Otherwise the number is formatted by the custom
        /// formatter, or by a NumberFormatSpecifier built from the control and info settings.
        /// </summary>
        private string ResolveValueFormat(DataAbbreviation abbreviation, DataLegendSeriesValueInfo info)
        {
            double absNumber = abbreviation.Number;
            if (info == null || double.IsNaN(absNumber) || double.IsInfinity(absNumber))
            {
                return this.ValueTextWhenMissingData;
            }

            string formattedString;
            // With abbreviation allowed, the scaled number is formatted and the symbol travels
            // separately as units text; otherwise the original value is used.
            double valueNumber = info.FormatAllowAbbreviation ? abbreviation .Number : abbreviation.OriginalNumber;

            if (this.ValueCustomFormatter != null)
            {
                formattedString = this.ValueCustomFormatter.Format(valueNumber);
            }
            else
            {
                // Context is handled as Decimal, so only an explicit Currency mode can switch the
                // style.
                DataLegendValueMode verifiedMode = this.ValueFormatMode;
                if (verifiedMode == DataLegendValueMode.Context)
                {
                    verifiedMode = DataLegendValueMode.Decimal;
                }
                var specifier = new NumberFormatSpecifier();
                specifier.UseGrouping = this.ValueFormatUseGrouping;
                // An empty culture becomes null.
                specifier.Locale = ResolveString(this.ValueFormatCulture, null);
                // With abbreviation, the digit counts start from the abbreviation's precision. A
                // per-series setting overrides only when it is larger; otherwise a non-negative
                // control setting applies. Example: precision 1 to 2, info min 3, info max -1 and
                // control max 4 give min 3 and max 4.
                if (info.FormatAllowAbbreviation)
                {
                    specifier.MinimumFractionDigits = abbreviation.PrecisionMin;
                    specifier.MaximumFractionDigits = abbreviation.PrecisionMax;
                    if (info.FormatMinFractions >= 0 && info.FormatMinFractions > abbreviation.PrecisionMin)
                    {
                        specifier.MinimumFractionDigits = info.FormatMinFractions;
                    } else if (this.ValueFormatMinFractions >= 0)
                    {
                        specifier.MinimumFractionDigits = this.ValueFormatMinFractions;
                    }
                    if (info.FormatMaxFractions >= 0 && info.FormatMaxFractions > abbreviation.PrecisionMax)
                    {
                        specifier.MaximumFractionDigits = info.FormatMaxFractions;
                    } else if (this.ValueFormatMaxFractions >= 0)
                    {
                        specifier.MaximumFractionDigits = this.ValueFormatMaxFractions;
                    }
                }
                else
                {
                    // Without abbreviation, the per-series counts are used as they are.
                    specifier.MinimumFractionDigits = info.FormatMinFractions;
                    specifier.MaximumFractionDigits = info.FormatMaxFractions;
                }
                // Keeps the range ordered by raising the maximum, e.g. min 3 and max 2 become 3
                // and 3.
                if (specifier.MinimumFractionDigits > specifier.MaximumFractionDigits)
                {
                    specifier.MaximumFractionDigits = specifier.MinimumFractionDigits;
                }
                // Currency needs both the control mode and the series permission.
                if (verifiedMode == DataLegendValueMode.Currency && info.FormatAllowCurrency)
                {
                    specifier.Style = "currency";
                }
                if (this.ValueDefaultFormatter == null)
                {
                    this.ValueDefaultFormatter = new Controls.BindingFormatter();
                }
                this.ValueDefaultFormatter.FormatString = "{0}";
                this.ValueDefaultFormatter.FormatSpecifiers = new object[] { specifier };
                formattedString = this.ValueDefaultFormatter.Format(valueNumber);
                // Zero gets no prefix but does get the positive suffix; negatives get the negative
                // prefix and suffix.
                if (valueNumber > 0d)
                {
                    formattedString = info.ValuePositivePrefix + formattedString;
                }
                else if (valueNumber < 0d)
                {
                    formattedString = info.ValueNegativePrefix + formattedString;
                }
                if (valueNumber >= 0d)
                {
                    formattedString += info.ValuePositiveSuffix;
                }
                else
                {
                    formattedString += info.ValueNegativeSuffix;
                }
            }
            return formattedString;
        }

        /// <summary>
        /// Builds one value row for the series at seriesIndex, with one cell per value detail of
        /// that series. Nothing is added when ValueRowVisible is off. Value texts and abbreviations
        /// are read from group.Columns at [columnIndex] and then [seriesIndex], so those
        /// collections must already hold an entry for this series in every column it has.
        /// </summary>
        private void AddSeriesContent(DataLegendSeriesGroupInfo group, int seriesIndex)
        {
            if (!this.ValueRowVisible)
            {
                return;
            }

            DataLegendSeriesContext seriesContext = group.Details[seriesIndex];
            IDataLegendSeries series = group.Series[seriesIndex];
            string seriesTitle = series.GetDataLegendSeriesTitle();

            DataLegendRowInfo seriesRow = new DataLegendRowInfo(this.View, false, false, false, seriesIndex);
            seriesRow.SeriesValues = seriesContext.GetSeriesValues();
            seriesRow.SeriesTitle = seriesTitle;
            seriesRow.GroupName = group.Key;
            seriesRow.TitleText = seriesTitle;
            seriesRow.TitleTextColor = this.TitleTextColor != null ? this.TitleTextColor : seriesRow.TitleTextColor;
            seriesRow.TitleTextStyle = this.TitleTextStyle != null ? this.TitleTextStyle : seriesRow.TitleTextStyle;

            for (int columnIndex = 0; columnIndex < seriesContext.InternalSeriesDetails.Count; columnIndex++)
            {
                DataLegendSeriesValueInfo context = seriesContext.InternalSeriesDetails[columnIndex];
                // Reads prepared values instead of formatting here, so ResolveValueFormat is not
                // called for series rows.
                DataAbbreviation abbreviation = group.Columns[columnIndex].Abbreviations[seriesIndex];
                string valueText = group.Columns[columnIndex].ValueTexts[seriesIndex];
                
                DataLegendRowCell cell = new DataLegendRowCell(this.View, false, false, false, seriesIndex);
                cell.Index = seriesRow.Columns.Count;
                cell.ValueTextStyle = this.ValueTextStyle != null ? this.ValueTextStyle : cell.ValueTextStyle;
                cell.ValueText = valueText;
                // An explicit ValueTextColor wins; the series color applies only with
                // ValueTextUseSeriesColors on.
                cell.ValueTextColor = this.ResolveColor(this.ValueTextColor, cell.ValueTextColor, context.FormatWithSeriesColor);
                cell.ValueMemberPath = context.MemberPath;
                cell.ValueMemberLabel = context.MemberLabel;
                cell.ValueOriginal = context.Value;
                cell.ValueAbbreviation = abbreviation.Mode;
                // Units come from the detail's member unit combined with the prepared abbreviation
                // symbol.
                cell.UnitsText = this.ResolveUnit(group, cell .Index, context.MemberUnit, abbreviation.Symbol, context.FormatAllowAbbreviation);
                cell.UnitsTextAllowed = !string.IsNullOrEmpty(cell.UnitsText);
                cell.UnitsTextColor = this.UnitsTextColor != null ? this.UnitsTextColor : cell.UnitsTextColor;
                cell.UnitsTextStyle = this.UnitsTextStyle != null ? this.UnitsTextStyle : cell.UnitsTextStyle;
                cell.LabelText = this.ResolveLabel(group, cell.Index, context.MemberSymbol, context.AllowLabels);
                cell.LabelTextAllowed = !string.IsNullOrEmpty(cell.LabelText);
                cell.LabelTextColor = this.LabelTextColor != null ? this.LabelTextColor : cell.LabelTextColor;
                cell.LabelTextStyle = this.LabelTextStyle != null ? this.LabelTextStyle : cell.LabelTextStyle;

                seriesRow.Columns.Add(cell);
            }
            // The shape comes from the control unless its BadgeShape is Automatic, in which case
            // it comes from the series.
            seriesRow.BadgeShape = ResolveSeriesLegendBadgeShape(series);

            seriesRow.BadgeName = series.GetDataLegendBadgeShapeAndMarker();

            this.ApplyRowHighlight(seriesRow);
            this.PopulateRowMargins(seriesRow);
            StyleSeriesRowFrom(seriesRow);
            // Badge template and context are fetched only for visible rows with a visible badge.
            if (seriesRow.IsRowVisible)
            {
                if (seriesRow.IsBadgeVisible)
                {
                    // Pushes a non-Automatic shape onto the series before its badge template and
                    // context are read.
                    SyncLegendBadgeShape(series, seriesRow.BadgeShape);

                    DataTemplate badgeTemplate = ResolveSeriesLegendBadge(series);
                    object badgeContext = ResolveSeriesLegendBadgeContext(series);

                    seriesRow.BadgeTemplate = badgeTemplate;
                    seriesRow.BadgeContext = badgeContext;
                }
                this._content.AddRow(seriesRow);
            }
        }

        private object ResolveSeriesLegendBadgeContext(IDataLegendSeries series)
        {
            return series.GetDataLegendBadgeContext();
        }

        private LegendItemBadgeShape ResolveSeriesLegendBadgeShape(IDataLegendSeries series)
        {
            if (this.BadgeShape != LegendItemBadgeShape.Automatic)
            {
                return this.BadgeShape;
            }

            return series.LegendItemBadgeShape;
        }

        /// <summary>
        /// Writes only when the shape is explicit and differs, so repeated calls leave an already
        /// matching series untouched.
        /// </summary>
        private void SyncLegendBadgeShape(IDataLegendSeries series, LegendItemBadgeShape badgeShape)
        {
            if (badgeShape == LegendItemBadgeShape.Automatic)
            {
                return;
            }

            if (series.LegendItemBadgeShape != badgeShape)
            {
                series.LegendItemBadgeShape = badgeShape;
            }
        }

        /// <summary>
        /// A NaN in either coordinate counts as no cursor position.
        /// </summary>
        private bool HasCursorPosition()
        {
            return !double.IsNaN(this.ActualCursorPositionX) && !double.IsNaN(this.ActualCursorPositionY);
        }

        private DataTemplate ResolveSeriesLegendBadge(IDataLegendSeries series)
        {
            return series.GetDataLegendBadge();
        }

        /// <summary>
        /// Adds the header row above a group's rows. When no new text can be resolved (null), the
        /// last header text is reused; when resolution succeeds, the result becomes the new
        /// remembered text. An empty result adds no row.
        /// </summary>
        private void AddAxisHeader(IDataLegendSeries[] targetSeries, string groupName)
        {
            if (!this.HeaderRowVisible)
            {
                return;
            }

            string formattedTimeString = this.ResolveHeaderText(targetSeries);
            if (formattedTimeString == null)
            {
                formattedTimeString = this._headerPreviousText;
            }
            else
            {
                // Remembered in _headerPreviousText across calls, including an empty string.
                this._headerPreviousText = formattedTimeString;
            }
            if (string.IsNullOrEmpty(formattedTimeString))
            {
                return;
            }

            DataLegendRowInfo seriesRow = new DataLegendRowInfo(this.View, false, true, false, -1);
            seriesRow.TitleText = formattedTimeString;
            seriesRow.TitleTextColor = this.HeaderTextColor != null ? this.HeaderTextColor : seriesRow.TitleTextColor;
            seriesRow.TitleTextStyle = this.HeaderTextStyle != null ? this.HeaderTextStyle : seriesRow.TitleTextStyle;
            seriesRow.GroupName = groupName;
            
            this.ApplyRowHighlight(seriesRow);
            this.PopulateRowMargins(seriesRow);
            this.StyleHeaderRowFrom(seriesRow);
            if (seriesRow.IsRowVisible)
            {
                this._content.AddRow(seriesRow);
            }
        }

        /// <summary>
        /// Adds a title row named after the group; an empty or null name adds nothing.
        /// </summary>
        private void AddGroupRow(string groupName)
        {
            if (string.IsNullOrEmpty(groupName))
            {
                return;
            }

            DataLegendRowInfo seriesRow = new DataLegendRowInfo(this.View, false, false, true, -1);
            seriesRow.TitleText = groupName;
            seriesRow.TitleTextColor = this.GroupTextColor != null ? this.GroupTextColor : seriesRow.TitleTextColor;
            seriesRow.TitleTextStyle = this.GroupTextStyle != null ? this.GroupTextStyle : seriesRow.TitleTextStyle;
            seriesRow.GroupName = groupName;
            this.ApplyRowHighlight(seriesRow);
            this.PopulateRowMargins(seriesRow);
            this.StyleGroupRowFrom(seriesRow);
            if (seriesRow.IsRowVisible)
            {
                this._content.AddRow(seriesRow);
            }
        }

        /// <summary>
        /// Replaces each negative side with 0 and keeps the rest, e.g. Left -5, Top 2, Right 3,
        /// Bottom -1 becomes 0, 2, 3, 0.
        /// </summary>
        private static Thickness Validate(Thickness margin)
        {
            Thickness result = new Thickness(0d);
            if (margin.Top >= 0d)
            {
                result.Top = margin.Top;
            }
            if (margin.Bottom >= 0d)
            {
                result.Bottom = margin.Bottom;
            }
            if (margin.Left >= 0d)
            {
                result.Left = margin.Left;
            }
            if (margin.Right >= 0d)
            {
                result.Right = margin.Right;
            }
            return result;
        }

        /// <summary>
        /// Copies the control's margins for the row's kind onto the row and its cells, passing each
        /// one through Validate so no negative side reaches layout.
        /// </summary>
        private void PopulateRowMargins(DataLegendRowInfo row)
        {
            if (row.IsSeriesRow)
            {
                row.TitleTextMargin = XamDataLegend.Validate(this.TitleTextMargin);
                row.RowMargin = XamDataLegend.Validate(this.ValueRowMargin);
            }
            else if (row.IsHeaderRow)
            {
                row.TitleTextMargin = XamDataLegend.Validate(this.HeaderTextMargin);
                row.RowMargin = XamDataLegend.Validate(this.HeaderRowMargin);
            }
            else if (row.IsGroupRow)
            {
                row.TitleTextMargin = XamDataLegend.Validate(this.GroupTextMargin);
                row.RowMargin = XamDataLegend.Validate(this.GroupRowMargin);
            }
            else
            {
                // Any row that is not a series, header or group row, such as the summary row,
                // takes the summary margins.
                row.TitleTextMargin = XamDataLegend.Validate(this.SummaryTitleTextMargin);
                row.RowMargin = XamDataLegend.Validate(this.SummaryRowMargin);
            }
            // Every cell gets the same value, units and label margins, whatever the row kind.
            foreach (DataLegendRowCell cell in row.Columns)
            {
                cell.ValueTextMargin = XamDataLegend.Validate(this.ValueTextMargin);
                cell.UnitsTextMargin = XamDataLegend.Validate(this.UnitsTextMargin);
                cell.LabelTextMargin = XamDataLegend.Validate(this.LabelTextMargin);
            }
            if (row.IsSeriesRow)
            {
                row.BadgeMargin = XamDataLegend.Validate(this.BadgeMargin);
                // Series badges get a fixed 20 by 15 size.
                row.BadgeSize = new Size(20.0, 15.0);
            }
        }

        /// <summary>
        /// Returns HeaderText when it is non-null; otherwise it tries to agree on one axis label
        /// across all series. Null labels, which occur when there is no cursor position, are
        /// skipped.
        /// </summary>
        private string ResolveHeaderText(IDataLegendSeries[] allSeries)
        {
            if (this.HeaderText != null)
            {
                return this.HeaderText;
            }

            bool consistentLabel = true;
            string autoDetectedLabel = null;

            for (int i = 0; i < allSeries.Length; i++)
            {
                IDataLegendSeries series = allSeries[i];
                string label = this.ResolveAxisLabel(series);
                if (label != null)
                {
                    if (autoDetectedLabel == null)
                    {
                        autoDetectedLabel = label;
                    }
                    else if (!autoDetectedLabel.Equals(label))
                    {
                        consistentLabel = false;
                        break;
                    }
                }
            }

            // If every non-null label matched, the shared one is returned, or null when none was
            // found so the caller reuses the previous header. On a conflict, the first label found
            // is returned unless it is empty, in which case the result is null.
            if (
                consistentLabel ||  // there is some commonality among labels from all base axes
                !string.IsNullOrEmpty(autoDetectedLabel) // there is only a specific base axis
                )
            {
                return autoDetectedLabel;
            }

            return null;
        }

        /// <summary>
        /// With a cursor position, asks the series for the axis value there. DateTime values go
        /// through ResolveHeaderFormat, other values use ToString, and a null value becomes an
        /// empty string. Without a cursor position it returns null.
        /// </summary>
        private string ResolveAxisLabel(IDataLegendSeries series)
        {
            if (HasCursorPosition())
            {
                object axisValue = series.GetDataLegendAxisLabelFromCursorPosition(this.ActualCursorPositionX, this.ActualCursorPositionY);
                if (axisValue is DateTime)
                {
                    DateTime dateTime = (DateTime)(axisValue);
                    axisValue = this.ResolveHeaderFormat(dateTime);

                }
                if (axisValue != null)
                {
                    return axisValue.ToString();
                }
                // Returning empty rather than null means a series with no axis value at the cursor
                // still counts toward label agreement.
                return "";
            }
            return null;
        }

        /// <summary>
        /// When set, formats DateTime header values in place of the specifier built in
        /// ResolveHeaderFormat.
        /// </summary>
        internal Infragistics.Controls.BindingFormatter HeaderCustomFormatter { get; set; }

        internal Infragistics.Controls.BindingFormatter HeaderDefaultFormatter { get; set; }

        /// <summary>
        /// Builds a DateTimeFormatSpecifier from HeaderFormatDate and HeaderFormatTime, starting
        /// from short date and full time; a mode not matched below keeps these defaults.
        /// </summary>
        private string ResolveHeaderFormat(DateTime dateTime)
        {
            if (this.HeaderCustomFormatter != null)
            {
                return this.HeaderCustomFormatter.Format(dateTime);
            }

            var specifier = new DateTimeFormatSpecifier();

            specifier.DateStyle = "short";
            specifier.TimeStyle = "full";

            var dateFormat = this.HeaderFormatDate;
            // Context maps to Short, and Suppressed sets the style to null so that part is left
            // out.
            if (dateFormat == DataLegendHeaderDateMode.Context)
            {
                dateFormat = DataLegendHeaderDateMode.Short;
            }
            if (dateFormat == DataLegendHeaderDateMode.Medium)
            {
                specifier.DateStyle = "medium";
            }
            if (dateFormat == DataLegendHeaderDateMode.Short)
            {
                specifier.DateStyle = "short";
            }
            if (dateFormat == DataLegendHeaderDateMode.Full)
            {
                specifier.DateStyle = "full";
            }
            if (dateFormat == DataLegendHeaderDateMode.Long)
            {
                specifier.DateStyle = "long";
            }
            if (dateFormat == DataLegendHeaderDateMode.Suppressed)
            {
                specifier.DateStyle = null;
            }

            var timeFormat = this.HeaderFormatTime;
            if (timeFormat == DataLegendHeaderTimeMode.Context)
            {
                timeFormat = DataLegendHeaderTimeMode.Short;
            }
            if (timeFormat == DataLegendHeaderTimeMode.Medium)
            {
                specifier.TimeStyle = "medium";
            }
            if (timeFormat == DataLegendHeaderTimeMode.Short)
            {
                specifier.TimeStyle = "short";
            }
            if (timeFormat == DataLegendHeaderTimeMode.Full)
            {
                specifier.TimeStyle = "full";
            }
            if (timeFormat == DataLegendHeaderTimeMode.Long)
            {
                specifier.TimeStyle = "long";
            }
            if (timeFormat == DataLegendHeaderTimeMode.Suppressed)
            {
                specifier.TimeStyle = null;
            }

            // set specifier.Locale
            specifier.Locale = this.ResolveString(this.HeaderFormatCulture, "en-US");

            // The culture falls back to en-US when HeaderFormatCulture is null or empty. The
            // formatter is reused, but its format string and specifiers are replaced on every call
            // so the current property values apply.
            if (this.HeaderDefaultFormatter == null)
            {
                this.HeaderDefaultFormatter = new Controls.BindingFormatter();
            }
            this.HeaderDefaultFormatter.FormatString = "{0}";
            this.HeaderDefaultFormatter.FormatSpecifiers = new object[] { specifier };
            return this.HeaderDefaultFormatter.Format(dateTime);
        }

        /// <summary>
        /// Empties the content container if one exists; a null container is skipped.
        /// </summary>
        private void ClearContent()
        {
            if (this._content != null)
            {
                this._content.Clear();
            }
        }
    }
}
