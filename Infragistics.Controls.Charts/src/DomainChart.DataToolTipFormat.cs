/*
 * Holds the chart's data tooltip settings: value and header formatting, the text, color, font and
 * margin of the header, value, group, summary, units and title parts, the badge, and whether the
 * rows are visible. Every property reads and writes its own private backing field. Each setter
 * stores the new value first, compares it with the previous one, and calls OnPropertyUpdated with
 * the property's name constant, the old value and the new value only when the two differ. Enums,
 * numbers, booleans, strings and Thickness values are compared by value. Brushes, fonts and
 * specifier arrays are compared by reference, so replacing an instance notifies and changing it in
 * place does not. Attributes record defaults and platform metadata and do not change the accessor
 * logic.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using Infragistics;
using Infragistics.Controls.Toolbar;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    #region Definitions

    [System.Runtime.CompilerServices.XamWidgetAttribute("DomainChartView")]
    [System.Runtime.CompilerServices.JsonAPIMainWidgetAttribute()]
    [System.Runtime.CompilerServices.XamWrapperWidgetAttribute("XamDomainChart")]
    [System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
    [System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
    [System.Runtime.CompilerServices.WidgetDependencyPropertyAttribute()]
    [System.Runtime.CompilerServices.WidgetAttribute()]
    [System.Runtime.CompilerServices.WidgetElementAttribute()]
    [System.Runtime.CompilerServices.WpfWidgetAttribute("XamDomainChart")]
    [System.Runtime.CompilerServices.WFWidgetAttribute("UltraDomainChart", IsLicensed = true)]
    [System.Runtime.CompilerServices.XamWrapperAttribute()]
    internal abstract partial class DomainChart
        : System.Runtime.CompilerServices.IWidgetInternalObject
        , INotifyPropertyChanged
        , IDataLegendTarget
        , IToolbarTarget
    {
        #region Properties

        /// <summary>
        /// The attribute records "auto" as this setting's default for the widget layer. The getter
        /// returns the backing field unchanged, so callers see whatever the field currently holds,
        /// and nothing is computed or cached here.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataAbbreviationMode DataToolTipValueFormatAbbreviation {
            get {
                return _dataToolTipValueFormatAbbreviation;
            }

            // The field is written before the comparison, so a handler reached through
            // OnPropertyUpdated that reads this property already gets the new value; the old value
            // arrives only as an argument. Setting the same mode twice in a row produces one
            // update, for the first assignment only.
            set {
                DataAbbreviationMode oldValue = _dataToolTipValueFormatAbbreviation;
                _dataToolTipValueFormatAbbreviation = value;
                // Enum inequality compares underlying integer values, and the setter does no
                // validation. An integer cast to DataAbbreviationMode that matches no named member
                // is stored and reported like any valid mode.
                if (oldValue != _dataToolTipValueFormatAbbreviation) {
                    OnPropertyUpdated(DataToolTipValueFormatAbbreviationPropertyName, oldValue, _dataToolTipValueFormatAbbreviation);
                }
            }
        }

        /// <summary>
        /// The attribute records -1 as the default. The setter has no range check, so any int,
        /// including other negative numbers, is stored as given.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(-1)]
        public int DataToolTipValueFormatMaxFractions {
            get {
                return _dataToolTipValueFormatMaxFractions;
            }

            // Worked example: the field holds 2 and the caller sets 5. The field becomes 5 and
            // OnPropertyUpdated receives old 2 and new 5. A second assignment of 5 finds old equal
            // to new and calls nothing.
            set {
                int oldValue = _dataToolTipValueFormatMaxFractions;
                _dataToolTipValueFormatMaxFractions = value;
                if (oldValue != _dataToolTipValueFormatMaxFractions) {
                    OnPropertyUpdated(DataToolTipValueFormatMaxFractionsPropertyName, oldValue, _dataToolTipValueFormatMaxFractions);
                }
            }
        }

        /// <summary>
        /// This setting has the same -1 default as the maximum but is stored and notified on its
        /// own. Setting a minimum larger than the maximum is not rejected, and changing both values
        /// issues two separate updates, so the pair can be inconsistent between the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(-1)]
        public int DataToolTipValueFormatMinFractions {
            get {
                return _dataToolTipValueFormatMinFractions;
            }

            set {
                int oldValue = _dataToolTipValueFormatMinFractions;
                _dataToolTipValueFormatMinFractions = value;
                if (oldValue != _dataToolTipValueFormatMinFractions) {
                    OnPropertyUpdated(DataToolTipValueFormatMinFractionsPropertyName, oldValue, _dataToolTipValueFormatMinFractions);
                }
            }
        }

        /// <summary>
        /// This uses the DataLegendValueMode enum rather than a tooltip-specific type, so the
        /// tooltip shares its value modes with the data legend types. The default recorded here is
        /// "auto".
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataLegendValueMode DataToolTipValueFormatMode {
            get {
                return _dataToolTipValueFormatMode;
            }

            set {
                DataLegendValueMode oldValue = _dataToolTipValueFormatMode;
                _dataToolTipValueFormatMode = value;
                if (oldValue != _dataToolTipValueFormatMode) {
                    OnPropertyUpdated(DataToolTipValueFormatModePropertyName, oldValue, _dataToolTipValueFormatMode);
                }
            }
        }

        /// <summary>
        /// The culture is kept as a plain string and is not parsed here, so an unknown culture name
        /// is accepted. String inequality is ordinal, so changing "en-US" to "en-us" counts as a
        /// change and notifies.
        /// </summary>
        public string DataToolTipValueFormatCulture {
            get {
                return _dataToolTipValueFormatCulture;
            }

            set {
                string oldValue = _dataToolTipValueFormatCulture;
                // Null and the empty string are different values for this comparison, so switching
                // between them raises an update even though both hold no culture name.
                _dataToolTipValueFormatCulture = value;
                if (oldValue != _dataToolTipValueFormatCulture) {
                    OnPropertyUpdated(DataToolTipValueFormatCulturePropertyName, oldValue, _dataToolTipValueFormatCulture);
                }
            }
        }

        /// <summary>
        /// The default recorded for grouping is true. The backing field is a plain bool, so only a
        /// true-to-false or false-to-true flip reaches OnPropertyUpdated.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
        public bool DataToolTipValueFormatUseGrouping {
            get {
                return _dataToolTipValueFormatUseGrouping;
            }

            set {
                bool oldValue = _dataToolTipValueFormatUseGrouping;
                _dataToolTipValueFormatUseGrouping = value;
                if (oldValue != _dataToolTipValueFormatUseGrouping) {
                    OnPropertyUpdated(DataToolTipValueFormatUseGroupingPropertyName, oldValue, _dataToolTipValueFormatUseGrouping);
                }
            }
        }

        /// <summary>
        /// The format string is stored verbatim and is not checked for validity. Any syntax problem
        /// would only show up wherever the string is later applied, not in this setter.
        /// </summary>
        public string DataToolTipValueFormatString {
            get {
                return _dataToolTipValueFormatString;
            }

            set {
                string oldValue = _dataToolTipValueFormatString;
                _dataToolTipValueFormatString = value;
                if (oldValue != _dataToolTipValueFormatString) {
                    OnPropertyUpdated(DataToolTipValueFormatStringPropertyName, oldValue, _dataToolTipValueFormatString);
                }
            }
        }

        /// <summary>
        /// Array inequality compares references, not contents. Assigning a new array with identical
        /// elements notifies, while writing into the current array notifies nothing, so a caller
        /// that wants an update must assign a fresh array. The getter hands out the stored instance
        /// itself, not a copy.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPIMustSetInCodePlatformsAttribute("WebComponents;Blazor;React;WPF;Angular")]
        [System.Runtime.CompilerServices.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] DataToolTipValueFormatSpecifiers {
            get {
                return _dataToolTipValueFormatSpecifiers;
            }

            set {
                object[] oldValue = _dataToolTipValueFormatSpecifiers;
                _dataToolTipValueFormatSpecifiers = value;
                if (oldValue != _dataToolTipValueFormatSpecifiers) {
                    OnPropertyUpdated(DataToolTipValueFormatSpecifiersPropertyName, oldValue, _dataToolTipValueFormatSpecifiers);
                }
            }
        }

        /// <summary>
        /// Thickness equality compares all four sides. For example, new Thickness(4) equals new
        /// Thickness(4, 4, 4, 4) and raises no update, while changing only the bottom from 0 to 1
        /// does.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipValueRowMargin {
            get {
                return _dataToolTipValueRowMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipValueRowMargin;
                _dataToolTipValueRowMargin = value;
                if (oldValue != _dataToolTipValueRowMargin) {
                    OnPropertyUpdated(DataToolTipValueRowMarginPropertyName, oldValue, _dataToolTipValueRowMargin);
                }
            }
        }

        /// <summary>
        /// The default recorded for the value row's visibility is true. Only a real flip of the
        /// flag triggers an update.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
        public bool DataToolTipValueRowVisible {
            get {
                return _dataToolTipValueRowVisible;
            }

            set {
                bool oldValue = _dataToolTipValueRowVisible;
                _dataToolTipValueRowVisible = value;
                if (oldValue != _dataToolTipValueRowVisible) {
                    OnPropertyUpdated(DataToolTipValueRowVisiblePropertyName, oldValue, _dataToolTipValueRowVisible);
                }
            }
        }

        /// <summary>
        /// The attribute records "N/A" as the default placeholder for a missing value. Assigning
        /// the empty string is a distinct value and notifies when the previous text was "N/A".
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("N/A")]
        public string DataToolTipValueTextWhenMissingData {
            get {
                return _dataToolTipValueTextWhenMissingData;
            }

            set {
                string oldValue = _dataToolTipValueTextWhenMissingData;
                _dataToolTipValueTextWhenMissingData = value;
                if (oldValue != _dataToolTipValueTextWhenMissingData) {
                    OnPropertyUpdated(DataToolTipValueTextWhenMissingDataPropertyName, oldValue, _dataToolTipValueTextWhenMissingData);
                }
            }
        }

        /// <summary>
        /// This property has no default attribute, unlike the neighbouring booleans. It still
        /// follows the same store-then-compare pattern, notifying only on a real flip.
        /// </summary>
        public bool DataToolTipValueTextUseSeriesColors {
            get {
                return _dataToolTipValueTextUseSeriesColors;
            }

            set {
                bool oldValue = _dataToolTipValueTextUseSeriesColors;
                _dataToolTipValueTextUseSeriesColors = value;
                if (oldValue != _dataToolTipValueTextUseSeriesColors) {
                    OnPropertyUpdated(DataToolTipValueTextUseSeriesColorsPropertyName, oldValue, _dataToolTipValueTextUseSeriesColors);
                }
            }
        }

        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipValueTextMargin {
            get {
                return _dataToolTipValueTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipValueTextMargin;
                _dataToolTipValueTextMargin = value;
                if (oldValue != _dataToolTipValueTextMargin) {
                    OnPropertyUpdated(DataToolTipValueTextMarginPropertyName, oldValue, _dataToolTipValueTextMargin);
                }
            }
        }

        /// <summary>
        /// The brush comparison uses ReferenceEquals, so two separate brush instances of the same
        /// color count as a change and notify. Changing the color of the assigned brush bypasses
        /// this setter and raises nothing here. Going from null to null is silent.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipValueTextColor {
            get {
                return _dataToolTipValueTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipValueTextColor;
                _dataToolTipValueTextColor = value;
                // Reference comparison also avoids calling any equality override the brush type
                // may define, so only the identity of the object decides whether an update is
                // raised.
                if (!object.ReferenceEquals(oldValue, _dataToolTipValueTextColor)) {
                    OnPropertyUpdated(DataToolTipValueTextColorPropertyName, oldValue, _dataToolTipValueTextColor);
                }
            }
        }

        /// <summary>
        /// The font attribute names the "DataToolTipValueText" group and records "Verdana" at size
        /// 13 as the default face and size. Like the brushes, the FontInfo is compared by
        /// reference, so editing fields of the assigned FontInfo raises nothing.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipValueText", "value text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipValueTextStyle {
            get {
                return _dataToolTipValueTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipValueTextStyle;
                _dataToolTipValueTextStyle = value;
                // A freshly built FontInfo with the same settings as the current one is a
                // different reference, so it notifies. Callers that reassign the same instance
                // after editing it get no update.
                if (!object.ReferenceEquals(oldValue, _dataToolTipValueTextStyle)) {
                    OnPropertyUpdated(DataToolTipValueTextStylePropertyName, oldValue, _dataToolTipValueTextStyle);
                }
            }
        }

        /// <summary>
        /// The header format string is independent of the value format string. Setting one never
        /// touches the other's field or raises the other's update.
        /// </summary>
        public string DataToolTipHeaderFormatString {
            get {
                return _dataToolTipHeaderFormatString;
            }

            set {
                string oldValue = _dataToolTipHeaderFormatString;
                _dataToolTipHeaderFormatString = value;
                if (oldValue != _dataToolTipHeaderFormatString) {
                    OnPropertyUpdated(DataToolTipHeaderFormatStringPropertyName, oldValue, _dataToolTipHeaderFormatString);
                }
            }
        }

        /// <summary>
        /// The header and value specifier arrays are separate fields. If one array instance is
        /// assigned to both, edits made in place are seen through both properties but notify
        /// neither.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPIMustSetInCodePlatformsAttribute("WebComponents;Blazor;React;WPF;Angular")]
        [System.Runtime.CompilerServices.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] DataToolTipHeaderFormatSpecifiers {
            get {
                return _dataToolTipHeaderFormatSpecifiers;
            }

            set {
                object[] oldValue = _dataToolTipHeaderFormatSpecifiers;
                _dataToolTipHeaderFormatSpecifiers = value;
                if (oldValue != _dataToolTipHeaderFormatSpecifiers) {
                    OnPropertyUpdated(DataToolTipHeaderFormatSpecifiersPropertyName, oldValue, _dataToolTipHeaderFormatSpecifiers);
                }
            }
        }

        /// <summary>
        /// The header culture is stored apart from the value culture, so the header and the values
        /// can carry different culture strings. Each change notifies under its own property name.
        /// </summary>
        public string DataToolTipHeaderFormatCulture {
            get {
                return _dataToolTipHeaderFormatCulture;
            }

            set {
                string oldValue = _dataToolTipHeaderFormatCulture;
                _dataToolTipHeaderFormatCulture = value;
                if (oldValue != _dataToolTipHeaderFormatCulture) {
                    OnPropertyUpdated(DataToolTipHeaderFormatCulturePropertyName, oldValue, _dataToolTipHeaderFormatCulture);
                }
            }
        }

        /// <summary>
        /// The date mode for the header uses the DataLegendHeaderDateMode enum, with "auto"
        /// recorded as the default.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataLegendHeaderDateMode DataToolTipHeaderFormatDate {
            get {
                return _dataToolTipHeaderFormatDate;
            }

            set {
                DataLegendHeaderDateMode oldValue = _dataToolTipHeaderFormatDate;
                _dataToolTipHeaderFormatDate = value;
                if (oldValue != _dataToolTipHeaderFormatDate) {
                    OnPropertyUpdated(DataToolTipHeaderFormatDatePropertyName, oldValue, _dataToolTipHeaderFormatDate);
                }
            }
        }

        /// <summary>
        /// The time mode is a separate enum and field from the date mode, so changing the date mode
        /// leaves the time mode as it was and raises only the date mode's update.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataLegendHeaderTimeMode DataToolTipHeaderFormatTime {
            get {
                return _dataToolTipHeaderFormatTime;
            }

            set {
                DataLegendHeaderTimeMode oldValue = _dataToolTipHeaderFormatTime;
                _dataToolTipHeaderFormatTime = value;
                if (oldValue != _dataToolTipHeaderFormatTime) {
                    OnPropertyUpdated(DataToolTipHeaderFormatTimePropertyName, oldValue, _dataToolTipHeaderFormatTime);
                }
            }
        }

        /// <summary>
        /// The header text is stored as given, and null is accepted. Ordinal comparison means a
        /// whitespace-only change, such as adding a trailing space, still notifies.
        /// </summary>
        public string DataToolTipHeaderText {
            get {
                return _dataToolTipHeaderText;
            }

            set {
                string oldValue = _dataToolTipHeaderText;
                _dataToolTipHeaderText = value;
                if (oldValue != _dataToolTipHeaderText) {
                    OnPropertyUpdated(DataToolTipHeaderTextPropertyName, oldValue, _dataToolTipHeaderText);
                }
            }
        }

        /// <summary>
        /// The header text color follows the brush rule: a change is detected by instance identity,
        /// not by the color the brush paints.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipHeaderTextColor {
            get {
                return _dataToolTipHeaderTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipHeaderTextColor;
                _dataToolTipHeaderTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipHeaderTextColor)) {
                    OnPropertyUpdated(DataToolTipHeaderTextColorPropertyName, oldValue, _dataToolTipHeaderTextColor);
                }
            }
        }

        /// <summary>
        /// The margin around the header text and the margin of the header row are kept as two
        /// separate Thickness fields. Adjusting one raises only that property's update.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipHeaderTextMargin {
            get {
                return _dataToolTipHeaderTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipHeaderTextMargin;
                _dataToolTipHeaderTextMargin = value;
                if (oldValue != _dataToolTipHeaderTextMargin) {
                    OnPropertyUpdated(DataToolTipHeaderTextMarginPropertyName, oldValue, _dataToolTipHeaderTextMargin);
                }
            }
        }

        /// <summary>
        /// Thickness is a struct, so the stored value is a copy. Changing a Thickness variable the
        /// caller still holds does not affect this field and raises nothing until it is assigned
        /// again.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipHeaderRowMargin {
            get {
                return _dataToolTipHeaderRowMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipHeaderRowMargin;
                _dataToolTipHeaderRowMargin = value;
                if (oldValue != _dataToolTipHeaderRowMargin) {
                    OnPropertyUpdated(DataToolTipHeaderRowMarginPropertyName, oldValue, _dataToolTipHeaderRowMargin);
                }
            }
        }

        /// <summary>
        /// The header row's visibility has a recorded default of true, the same as the value row
        /// and unlike the group row below.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
        public bool DataToolTipHeaderRowVisible {
            get {
                return _dataToolTipHeaderRowVisible;
            }

            set {
                bool oldValue = _dataToolTipHeaderRowVisible;
                _dataToolTipHeaderRowVisible = value;
                if (oldValue != _dataToolTipHeaderRowVisible) {
                    OnPropertyUpdated(DataToolTipHeaderRowVisiblePropertyName, oldValue, _dataToolTipHeaderRowVisible);
                }
            }
        }

        /// <summary>
        /// The attribute ties this font to the "DataToolTipHeaderText" group, described as "data
        /// tooltip header text", with the same Verdana 13 defaults as the other tooltip fonts.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipHeaderText", "data tooltip header text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipHeaderTextStyle {
            get {
                return _dataToolTipHeaderTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipHeaderTextStyle;
                _dataToolTipHeaderTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipHeaderTextStyle)) {
                    OnPropertyUpdated(DataToolTipHeaderTextStylePropertyName, oldValue, _dataToolTipHeaderTextStyle);
                }
            }
        }

        /// <summary>
        /// The group text color uses reference comparison. Assigning the same brush instance that
        /// the header uses shares the object, so editing it in place changes what both properties
        /// return.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipGroupTextColor {
            get {
                return _dataToolTipGroupTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipGroupTextColor;
                _dataToolTipGroupTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipGroupTextColor)) {
                    OnPropertyUpdated(DataToolTipGroupTextColorPropertyName, oldValue, _dataToolTipGroupTextColor);
                }
            }
        }

        /// <summary>
        /// The group text margin and the group row margin are separate fields. Each is compared
        /// side by side as a Thickness before any update is raised.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipGroupTextMargin {
            get {
                return _dataToolTipGroupTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipGroupTextMargin;
                _dataToolTipGroupTextMargin = value;
                if (oldValue != _dataToolTipGroupTextMargin) {
                    OnPropertyUpdated(DataToolTipGroupTextMarginPropertyName, oldValue, _dataToolTipGroupTextMargin);
                }
            }
        }

        /// <summary>
        /// A group row margin whose sides are all equal to the current ones, even when built by a
        /// different constructor overload, is treated as unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipGroupRowMargin {
            get {
                return _dataToolTipGroupRowMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipGroupRowMargin;
                _dataToolTipGroupRowMargin = value;
                if (oldValue != _dataToolTipGroupRowMargin) {
                    OnPropertyUpdated(DataToolTipGroupRowMarginPropertyName, oldValue, _dataToolTipGroupRowMargin);
                }
            }
        }

        /// <summary>
        /// The default recorded for the group row's visibility is false, the only row flag in this
        /// file with that default. Turning it on is therefore the first change that notifies for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(false)]
        public bool DataToolTipGroupRowVisible {
            get {
                return _dataToolTipGroupRowVisible;
            }

            set {
                bool oldValue = _dataToolTipGroupRowVisible;
                _dataToolTipGroupRowVisible = value;
                if (oldValue != _dataToolTipGroupRowVisible) {
                    OnPropertyUpdated(DataToolTipGroupRowVisiblePropertyName, oldValue, _dataToolTipGroupRowVisible);
                }
            }
        }

        /// <summary>
        /// The group font is described as "data tooltip Group text" and has the same Verdana 13
        /// defaults. Its change detection is by FontInfo reference.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipGroupText", "data tooltip Group text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipGroupTextStyle {
            get {
                return _dataToolTipGroupTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipGroupTextStyle;
                _dataToolTipGroupTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipGroupTextStyle)) {
                    OnPropertyUpdated(DataToolTipGroupTextStylePropertyName, oldValue, _dataToolTipGroupTextStyle);
                }
            }
        }

        /// <summary>
        /// The summary title color follows the brush reference rule. It is independent of the
        /// summary value, label and units colors, which each have their own field and update name.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipSummaryTitleTextColor {
            get {
                return _dataToolTipSummaryTitleTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipSummaryTitleTextColor;
                _dataToolTipSummaryTitleTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryTitleTextColor)) {
                    OnPropertyUpdated(DataToolTipSummaryTitleTextColorPropertyName, oldValue, _dataToolTipSummaryTitleTextColor);
                }
            }
        }

        /// <summary>
        /// The summary title font uses the "DataToolTipSummaryTitleText" group. Its description
        /// reads "data tooltip summary text", even though the property is for the title.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipSummaryTitleText", "data tooltip summary text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipSummaryTitleTextStyle {
            get {
                return _dataToolTipSummaryTitleTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipSummaryTitleTextStyle;
                _dataToolTipSummaryTitleTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryTitleTextStyle)) {
                    OnPropertyUpdated(DataToolTipSummaryTitleTextStylePropertyName, oldValue, _dataToolTipSummaryTitleTextStyle);
                }
            }
        }

        /// <summary>
        /// The summary type uses the DataLegendSummaryType enum with "auto" recorded as the
        /// default. Like the other enum setters, it accepts any cast value without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataLegendSummaryType DataToolTipSummaryType {
            get {
                return _dataToolTipSummaryType;
            }

            set {
                DataLegendSummaryType oldValue = _dataToolTipSummaryType;
                _dataToolTipSummaryType = value;
                if (oldValue != _dataToolTipSummaryType) {
                    OnPropertyUpdated(DataToolTipSummaryTypePropertyName, oldValue, _dataToolTipSummaryType);
                }
            }
        }

        /// <summary>
        /// The summary title text is a plain string compared ordinally. Null and empty are
        /// distinct, and a change in letter case notifies.
        /// </summary>
        public string DataToolTipSummaryTitleText {
            get {
                return _dataToolTipSummaryTitleText;
            }

            set {
                string oldValue = _dataToolTipSummaryTitleText;
                _dataToolTipSummaryTitleText = value;
                if (oldValue != _dataToolTipSummaryTitleText) {
                    OnPropertyUpdated(DataToolTipSummaryTitleTextPropertyName, oldValue, _dataToolTipSummaryTitleText);
                }
            }
        }

        /// <summary>
        /// The summary title text margin and the summary row margin are stored apart. A caller
        /// changing both causes two updates, in the order the assignments are made.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipSummaryTitleTextMargin {
            get {
                return _dataToolTipSummaryTitleTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipSummaryTitleTextMargin;
                _dataToolTipSummaryTitleTextMargin = value;
                if (oldValue != _dataToolTipSummaryTitleTextMargin) {
                    OnPropertyUpdated(DataToolTipSummaryTitleTextMarginPropertyName, oldValue, _dataToolTipSummaryTitleTextMargin);
                }
            }
        }

        /// <summary>
        /// Comparing the summary row margin checks all four sides. Swapping left and right values,
        /// for example from (2,0,8,0) to (8,0,2,0), is a change and notifies.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipSummaryRowMargin {
            get {
                return _dataToolTipSummaryRowMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipSummaryRowMargin;
                _dataToolTipSummaryRowMargin = value;
                if (oldValue != _dataToolTipSummaryRowMargin) {
                    OnPropertyUpdated(DataToolTipSummaryRowMarginPropertyName, oldValue, _dataToolTipSummaryRowMargin);
                }
            }
        }

        /// <summary>
        /// The summary value color is compared by brush identity. Assigning null where a brush was
        /// set notifies, and doing so a second time does not.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipSummaryValueTextColor {
            get {
                return _dataToolTipSummaryValueTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipSummaryValueTextColor;
                _dataToolTipSummaryValueTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryValueTextColor)) {
                    OnPropertyUpdated(DataToolTipSummaryValueTextColorPropertyName, oldValue, _dataToolTipSummaryValueTextColor);
                }
            }
        }

        /// <summary>
        /// The summary value font has its own font group, "DataToolTipSummaryValueText", with the
        /// shared Verdana 13 defaults.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipSummaryValueText", "data tooltip summary value text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipSummaryValueTextStyle {
            get {
                return _dataToolTipSummaryValueTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipSummaryValueTextStyle;
                _dataToolTipSummaryValueTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryValueTextStyle)) {
                    OnPropertyUpdated(DataToolTipSummaryValueTextStylePropertyName, oldValue, _dataToolTipSummaryValueTextStyle);
                }
            }
        }

        /// <summary>
        /// The summary label text is stored unchanged, and no trimming or formatting happens here.
        /// Whatever string is set is what the getter returns.
        /// </summary>
        public string DataToolTipSummaryLabelText {
            get {
                return _dataToolTipSummaryLabelText;
            }

            set {
                string oldValue = _dataToolTipSummaryLabelText;
                _dataToolTipSummaryLabelText = value;
                if (oldValue != _dataToolTipSummaryLabelText) {
                    OnPropertyUpdated(DataToolTipSummaryLabelTextPropertyName, oldValue, _dataToolTipSummaryLabelText);
                }
            }
        }

        /// <summary>
        /// The summary label color follows the brush identity rule like the other colors. No
        /// default is recorded for it by attribute.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipSummaryLabelTextColor {
            get {
                return _dataToolTipSummaryLabelTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipSummaryLabelTextColor;
                _dataToolTipSummaryLabelTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryLabelTextColor)) {
                    OnPropertyUpdated(DataToolTipSummaryLabelTextColorPropertyName, oldValue, _dataToolTipSummaryLabelTextColor);
                }
            }
        }

        /// <summary>
        /// The summary label font uses the "DataToolTipSummaryLabelText" group. Editing the
        /// assigned FontInfo in place leaves OnPropertyUpdated uncalled.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipSummaryLabelText", "data tooltip summary label text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipSummaryLabelTextStyle {
            get {
                return _dataToolTipSummaryLabelTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipSummaryLabelTextStyle;
                _dataToolTipSummaryLabelTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryLabelTextStyle)) {
                    OnPropertyUpdated(DataToolTipSummaryLabelTextStylePropertyName, oldValue, _dataToolTipSummaryLabelTextStyle);
                }
            }
        }

        /// <summary>
        /// The summary units text is a different field from DataToolTipUnitsText further down.
        /// Setting one leaves the other unchanged and raises only its own update.
        /// </summary>
        public string DataToolTipSummaryUnitsText {
            get {
                return _dataToolTipSummaryUnitsText;
            }

            set {
                string oldValue = _dataToolTipSummaryUnitsText;
                _dataToolTipSummaryUnitsText = value;
                if (oldValue != _dataToolTipSummaryUnitsText) {
                    OnPropertyUpdated(DataToolTipSummaryUnitsTextPropertyName, oldValue, _dataToolTipSummaryUnitsText);
                }
            }
        }

        /// <summary>
        /// The summary units color is compared by reference, the same as the other brushes.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipSummaryUnitsTextColor {
            get {
                return _dataToolTipSummaryUnitsTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipSummaryUnitsTextColor;
                _dataToolTipSummaryUnitsTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryUnitsTextColor)) {
                    OnPropertyUpdated(DataToolTipSummaryUnitsTextColorPropertyName, oldValue, _dataToolTipSummaryUnitsTextColor);
                }
            }
        }

        /// <summary>
        /// The summary units font uses the "DataToolTipSummaryUnitsText" group and the shared font
        /// defaults.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipSummaryUnitsText", "data tooltip summary units text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipSummaryUnitsTextStyle {
            get {
                return _dataToolTipSummaryUnitsTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipSummaryUnitsTextStyle;
                _dataToolTipSummaryUnitsTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipSummaryUnitsTextStyle)) {
                    OnPropertyUpdated(DataToolTipSummaryUnitsTextStylePropertyName, oldValue, _dataToolTipSummaryUnitsTextStyle);
                }
            }
        }

        /// <summary>
        /// The badge margin is a Thickness compared by value. Only a difference in at least one
        /// side triggers an update.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipBadgeMargin {
            get {
                return _dataToolTipBadgeMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipBadgeMargin;
                _dataToolTipBadgeMargin = value;
                if (oldValue != _dataToolTipBadgeMargin) {
                    OnPropertyUpdated(DataToolTipBadgeMarginPropertyName, oldValue, _dataToolTipBadgeMargin);
                }
            }
        }

        /// <summary>
        /// The badge shape records "automatic" rather than "auto" as its default, matching its
        /// LegendItemBadgeShape enum instead of the data legend mode enums.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("automatic")]
        public LegendItemBadgeShape DataToolTipBadgeShape {
            get {
                return _dataToolTipBadgeShape;
            }

            set {
                LegendItemBadgeShape oldValue = _dataToolTipBadgeShape;
                _dataToolTipBadgeShape = value;
                if (oldValue != _dataToolTipBadgeShape) {
                    OnPropertyUpdated(DataToolTipBadgeShapePropertyName, oldValue, _dataToolTipBadgeShape);
                }
            }
        }

        /// <summary>
        /// The units display mode uses DataLegendUnitsMode with an "auto" default. Like the other
        /// enum setters, it stores cast values without validation.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public DataLegendUnitsMode DataToolTipUnitsDisplayMode {
            get {
                return _dataToolTipUnitsDisplayMode;
            }

            set {
                DataLegendUnitsMode oldValue = _dataToolTipUnitsDisplayMode;
                _dataToolTipUnitsDisplayMode = value;
                if (oldValue != _dataToolTipUnitsDisplayMode) {
                    OnPropertyUpdated(DataToolTipUnitsDisplayModePropertyName, oldValue, _dataToolTipUnitsDisplayMode);
                }
            }
        }

        /// <summary>
        /// The units text has no default attribute. Ordinal comparison decides whether a new string
        /// counts as a change.
        /// </summary>
        public string DataToolTipUnitsText {
            get {
                return _dataToolTipUnitsText;
            }

            set {
                string oldValue = _dataToolTipUnitsText;
                _dataToolTipUnitsText = value;
                if (oldValue != _dataToolTipUnitsText) {
                    OnPropertyUpdated(DataToolTipUnitsTextPropertyName, oldValue, _dataToolTipUnitsText);
                }
            }
        }

        /// <summary>
        /// The units text color is compared by brush identity, so only a different instance or a
        /// switch to or from null notifies.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipUnitsTextColor {
            get {
                return _dataToolTipUnitsTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipUnitsTextColor;
                _dataToolTipUnitsTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipUnitsTextColor)) {
                    OnPropertyUpdated(DataToolTipUnitsTextColorPropertyName, oldValue, _dataToolTipUnitsTextColor);
                }
            }
        }

        /// <summary>
        /// The units text margin is compared side by side. For example, Thickness(0, 0, 4, 0) to
        /// Thickness(0, 0, 4, 0) is silent, and Thickness(0, 0, 4, 0) to Thickness(0, 0, 5, 0)
        /// notifies.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipUnitsTextMargin {
            get {
                return _dataToolTipUnitsTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipUnitsTextMargin;
                _dataToolTipUnitsTextMargin = value;
                if (oldValue != _dataToolTipUnitsTextMargin) {
                    OnPropertyUpdated(DataToolTipUnitsTextMarginPropertyName, oldValue, _dataToolTipUnitsTextMargin);
                }
            }
        }

        /// <summary>
        /// The units font uses the "DataToolTipUnitsText" group and the shared Verdana 13 defaults.
        /// Its change detection is by reference.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipUnitsText", "data tooltip units text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipUnitsTextStyle {
            get {
                return _dataToolTipUnitsTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipUnitsTextStyle;
                _dataToolTipUnitsTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipUnitsTextStyle)) {
                    OnPropertyUpdated(DataToolTipUnitsTextStylePropertyName, oldValue, _dataToolTipUnitsTextStyle);
                }
            }
        }

        /// <summary>
        /// The title text margin follows the Thickness value rule. It is independent of the header,
        /// group, summary and units margins.
        /// </summary>
        [System.Runtime.CompilerServices.JSSuppressWidgetMemberAttribute()]
        public System.Windows.Thickness DataToolTipTitleTextMargin {
            get {
                return _dataToolTipTitleTextMargin;
            }

            set {
                System.Windows.Thickness oldValue = _dataToolTipTitleTextMargin;
                _dataToolTipTitleTextMargin = value;
                if (oldValue != _dataToolTipTitleTextMargin) {
                    OnPropertyUpdated(DataToolTipTitleTextMarginPropertyName, oldValue, _dataToolTipTitleTextMargin);
                }
            }
        }

        /// <summary>
        /// The title color is compared by reference like the other brushes. Each of these colors is
        /// stored in its own field, so changing one never raises another's update.
        /// </summary>
        public System.Windows.Media.Brush DataToolTipTitleTextColor {
            get {
                return _dataToolTipTitleTextColor;
            }

            set {
                System.Windows.Media.Brush oldValue = _dataToolTipTitleTextColor;
                _dataToolTipTitleTextColor = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipTitleTextColor)) {
                    OnPropertyUpdated(DataToolTipTitleTextColorPropertyName, oldValue, _dataToolTipTitleTextColor);
                }
            }
        }

        /// <summary>
        /// The title font uses the "DataToolTipTitleText" group with the shared defaults. Like
        /// every FontInfo setter here, it notifies only when a different instance is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetFontPropertyAttribute("DataToolTipTitleText", "data tooltip title text", "Verdana", 13, false, false)]
        public Infragistics.FontInfo DataToolTipTitleTextStyle {
            get {
                return _dataToolTipTitleTextStyle;
            }

            set {
                Infragistics.FontInfo oldValue = _dataToolTipTitleTextStyle;
                _dataToolTipTitleTextStyle = value;
                if (!object.ReferenceEquals(oldValue, _dataToolTipTitleTextStyle)) {
                    OnPropertyUpdated(DataToolTipTitleTextStylePropertyName, oldValue, _dataToolTipTitleTextStyle);
                }
            }
        }

        #endregion // Properties
    }

    #endregion // Definitions
}
