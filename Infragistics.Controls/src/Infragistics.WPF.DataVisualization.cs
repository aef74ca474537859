using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls {
    /// <summary>
    /// Provides default fonts to be used in the charts.
    /// </summary>
    [WidgetModule("Core")]
    [DontObfuscate]
    [DontHide]
    [HybridJavaSuppressWidget]
    public static class FontDefaults
    {
        #region Constants
        [DontObfuscate]
        public const double LegendLabelsFontSizeConst = 13;
        [DontObfuscate]
        public const string LegendLabelsFontConst = "Verdana";
        
        // DataLegend
        [DontObfuscate]
        public const double DataLegendFontSizeConst = 13;
        [DontObfuscate]
        public const string DataLegendFontFamilyConst = "Verdana";

        // Category Chart
        [DontObfuscate]
        public const double ChartFontSizeConst = 13;
        [DontObfuscate]
        public const string ChartFontNameConst = "Verdana";
        [DontObfuscate]
        public const double ChartXAxisLabelsMarginTop = 5;
        [DontObfuscate]
        public const double ChartXAxisLabelsMarginBottom = 5;
        [DontObfuscate]
        public const double ChartXAxisLabelsMarginLeft = 2;
        [DontObfuscate]
        public const double ChartXAxisLabelsMarginRight = 2;
        [DontObfuscate]
        public const double ChartYAxisLabelsMarginTop = 2;
        [DontObfuscate]
        public const double ChartYAxisLabelsMarginBottom = 2;
        [DontObfuscate]
        public const double ChartYAxisLabelsMarginLeft = 5;
        [DontObfuscate]
        public const double ChartYAxisLabelsMarginRight = 5;

        // Chart Title info
        [DontObfuscate]
        public const double ChartTitleFontSizeConst = 20;
        [DontObfuscate]
        public const string ChartTitleNameConst = "Verdana";

        // Chart Subtitle info
        [DontObfuscate]
        public const double ChartSubtitleFontSizeConst = 20;
        [DontObfuscate]
        public const string ChartSubtitleNameConst = "Verdana";


        // Tooltip
        [DontObfuscate]
        public const string TooltipFontNameConst = "Verdana";

		// Gauges
		[DontObfuscate]
		public const double GaugesFontSizeConst = 12;
		[DontObfuscate]
		public const string GaugesFontFamilyConst = "Verdana";
		[DontObfuscate]
		public const double GaugesTitleSizeConst = 24;
		[DontObfuscate]
		public const double GaugesSubtleSizeConst = 24;
		[DontObfuscate]
		public const double GaugesHighlightLabelSizeConst = 24;

        [DontObfuscate]
        public static readonly Brush LegendLabelsBrush = BrushUtil.FromArgb(0xFF, 0x25, 0x25, 0x25);

        [DontObfuscate]
        public static readonly double LegendLabelsFontSize = DeviceUtils.ToFontPixelUnits(LegendLabelsFontSizeConst);

        /// <summary>
        /// Gets or sets the default font of the LegendItems
        /// </summary>
        /// <value>The default font with a <see cref="Run.FontFamily">font family</see> of <b>Verdana</b>, a 
        /// <see cref="Run.FontWeight">font weight</see> of <b>Normal</b>,
        /// a <see cref="Run.FontStyle">font style</see> of <b>Normal</b>,a 
        /// <see cref="Run.FontStretch">font stretch</see> of <b>Normal</b>,
        /// a <see cref="Run.FontVariant">font variant</see> of <b>Normal</b>, 
        /// and a <see cref="Run.FontSize">font size</see> of <b>13 px</b>.</value>
        public static readonly FontFamily LegendLabelsFontFamily = ToFontFamily(LegendLabelsFontConst);

        [DontObfuscate]
        public static readonly Brush DataLegendFontBrush = BrushUtil.FromArgb(0xFF, 0x25, 0x25, 0x25);

        [DontObfuscate]
        public static readonly double DataLegendFontSize = DeviceUtils.ToFontPixelUnits(DataLegendFontSizeConst);

        /// <summary>
        /// Gets or sets the default font of the dataLegend
        /// </summary>
        /// <value>The default font with a <see cref="Run.FontFamily">font family</see> of <b>Verdana</b>, a 
        /// <see cref="Run.FontWeight">font weight</see> of <b>Normal</b>,
        /// a <see cref="Run.FontStyle">font style</see> of <b>Normal</b>,a 
        /// <see cref="Run.FontStretch">font stretch</see> of <b>Normal</b>,
        /// a <see cref="Run.FontVariant">font variant</see> of <b>Normal</b>, 
        /// and a <see cref="Run.FontSize">font size</see> of <b>13 px</b>.</value>
        public static readonly FontFamily DataLegendFontFamily = FontDefaults.ToFontFamily(DataLegendFontFamilyConst);

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontWeight">font weight</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontWeight">font weight</see> is <b>Normal</b>.</value>
        public static readonly FontWeight DataLegendFontWeight = FontWeights.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontStyle">font style</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontStyle">font style</see> is <b>Normal</b>.</value>
        public static readonly FontStyle DataLegendFontStyle = FontStyles.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontStretch">font stretch</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontStretch">font stretch</see> is <b>Normal</b>.</value>
        public static readonly FontStretch DataLegendFontStretch = FontStretches.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontVariant">font variant</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontVariant">font variant</see> is <b>Normal</b>.</value>
        public static readonly FontVariants DataLegendFontVariant = FontVariants.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontWeight">font weight</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontWeight">font weight</see> is <b>SemiBold</b>.</value>
        public static readonly FontWeight DataLegendHeaderFontWeight = FontWeights.SemiBold;


        /// <summary>
        /// Gets or sets the default brush used to draw the axis labels.
        /// </summary>
        /// <value>The value of the default brush used to draw the axis labels is gray.</value>
        [DontObfuscate]
        public static readonly Brush ChartAxisLabelBrush = BrushUtil.FromArgb(0xFF, 0x4E, 0x4E, 0x4E);

        [DontObfuscate]
        public static readonly double ChartFontSize = DeviceUtils.ToFontPixelUnits(ChartFontSizeConst);

        /// <summary>
        /// Gets or sets the spacing between the axis whose labels are located below the data area and the actual data area.   
        /// </summary>
        /// <value>Default value is 2 to the left and right and 5 above and below.</value>
        [DontObfuscate]
        public static Thickness ChartXAxisLabelsMargin = new Thickness(ChartXAxisLabelsMarginLeft, ChartXAxisLabelsMarginTop, ChartXAxisLabelsMarginRight, ChartXAxisLabelsMarginBottom);

        /// <summary>
        /// Gets or sets the spacing between the axis whose labels are located to the left of the data area and the actual data area.  
        /// </summary>
        /// <value>Default value is 5 to the left and right and 2 above and below.</value>
        [DontObfuscate]
        public static Thickness ChartYAxisLabelsMargin = new Thickness(ChartYAxisLabelsMarginLeft, ChartYAxisLabelsMarginTop, ChartYAxisLabelsMarginRight, ChartYAxisLabelsMarginBottom);

        /// <summary>
        /// Gets or sets the font of the ChartContent of the dataChart
        /// </summary>
        /// <value>The default font with a <see cref="Run.FontFamily">font family</see> of <b>Verdana</b>, a 
        /// <see cref="Run.FontWeight">font weight</see> of <b>Normal</b>,
        /// a <see cref="Run.FontStyle">font style</see> of <b>Normal</b>,a 
        /// <see cref="Run.FontStretch">font stretch</see> of <b>Normal</b>,
        /// a <see cref="Run.FontVariant">font variant</see> of <b>Normal</b>, 
        /// and a <see cref="Run.FontSize">font size</see> of <b>13 px</b>.</value>
        public static readonly FontFamily ChartFontFamily = FontDefaults.ToFontFamily(ChartFontNameConst);

		/// <summary>
		/// Gets or sets the font weight of the ChartContent of the dataChart
		/// </summary>
		/// <value>The value of the default font weight used to draw the ChartContent of the dataChart is Normal.</value>
		public static readonly FontWeight ChartFontWeight = FontWeights.Normal;

        /// <summary>
        /// Gets or sets the font style of the ChartContent of the dataChart
        /// </summary>
        /// <value>The value of the default font style used to draw the ChartContent of the dataChart is Normal.</value>
        public static readonly FontStyle ChartFontStyle = FontStyles.Normal;

        /// <summary>
        /// Gets or sets the font stretch of the ChartContent of the dataChart
        /// </summary>
        /// <value>The value of the default font stretch used to draw the ChartContent of the dataChart is Normal.</value>
        public static readonly FontStretch ChartFontStretch = FontStretches.Normal;

        /// <summary>
        /// Gets or sets the font variant of the ChartContent of the dataChart
        /// </summary>
        /// <value>The value of the default font variant used to draw the ChartContent of the dataChart is Normal.</value>
        public static readonly FontVariants ChartFontVariant = FontVariants.Normal;

        /// <summary>
        /// Gets or sets the default font size of the MainTitle of the dataChart
        /// </summary>
        /// <value>The value of the default font size used to draw the MainTitle of the dataChart is 20.</value>
        [DontObfuscate]
        public static readonly double ChartTitleFontSize = DeviceUtils.ToFontPixelUnits(ChartTitleFontSizeConst);

        /// <summary>
        /// Gets or sets the default font weight of the MainTitle of the dataChart
        /// </summary>
        /// <value>The value of the default font weight used to draw the MainTitle of the dataChart is SemiBold.</value>
        public static readonly FontWeight ChartTitleFontWeight = FontWeights.SemiBold;
        
        /// <summary>
        /// Gets or sets the default font size used to draw the SubTitle of the dataChart
        /// </summary>
        /// <value>The default font size used to draw the SubTitle is 20.</value>
        [DontObfuscate]
        public static readonly double ChartSubtitleFontSize = DeviceUtils.ToFontPixelUnits(ChartSubtitleFontSizeConst);

        /// <summary>
        /// Gets or sets the default font weight used to draw the SubTitle of the dataChart
        /// </summary>
        /// <value>The default font weight used to draw the SubTitle is SemiBold.</value>
        public static readonly FontWeight ChartSubtitleFontWeight = FontWeights.SemiBold;

        [DontObfuscate]
        public static readonly Brush TooltipLabelsBrush = BrushUtil.FromArgb(0xFF, 0x4E, 0x4E, 0x4E);

        [DontObfuscate]
        public static readonly double TooltipLabelsFontSizeConst = 13;

        [DontObfuscate]
        public static readonly double TooltipLabelsFontSize = DeviceUtils.ToFontPixelUnits(TooltipLabelsFontSizeConst);

        /// <summary>
        /// Gets or sets the default font of the TooltipLabels
        /// </summary>
        /// <value>The default font with a <see cref="Run.FontFamily">font family</see> of <b>Verdana</b>, a 
        /// <see cref="Run.FontWeight">font weight</see> of <b>Normal</b>,
        /// a <see cref="Run.FontStyle">font style</see> of <b>Normal</b>,a 
        /// <see cref="Run.FontStretch">font stretch</see> of <b>Normal</b>,
        /// a <see cref="Run.FontVariant">font variant</see> of <b>Normal</b>, 
        /// and a <see cref="Run.FontSize">font size</see> of <b>13 px</b>.</value>
        public static readonly FontFamily TooltipLabelsFontFamily = FontDefaults.ToFontFamily(TooltipFontNameConst);


        [DontObfuscate]
        public static readonly Brush GaugesFontBrush = BrushUtil.FromArgb(0xFF, 0x61, 0x61, 0x61);

        [DontObfuscate]
        public static readonly double GaugesFontSize = DeviceUtils.ToFontPixelUnits(GaugesFontSizeConst);

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontWeight">font weight</see> used by the gauges.
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontWeight">font weight</see> is <b>SemiBold</b>.</value>
        public static readonly FontWeight GaugesFontWeight = FontWeights.SemiBold;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontFamily">font family</see>
        /// </summary>
        /// <value>The default value for the <see cref="Run.FontFamily">font family</see> is <b>Verdana</b>.</value>
        public static readonly FontFamily GaugesFontFamily = FontDefaults.ToFontFamily(GaugesFontFamilyConst);

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontStyle">font style</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontStyle">font style</see> is <b>Normal</b>.</value>
        public static readonly FontStyle GaugesFontStyle = FontStyles.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontStretch">font stretch</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontStretch">font stretch</see> is <b>Normal</b>.</value>
        public static readonly FontStretch GaugesFontStretch = FontStretches.Normal;

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontVariant">font variant</see>
        /// </summary>
        /// <value>The value of the default <see cref="Run.FontVariant">font variant</see> is <b>Normal</b>.</value>
        public static readonly FontVariants GaugesFontVariant = FontVariants.Normal;

        [DontObfuscate]
        public static readonly double GaugesTitleSize = DeviceUtils.ToFontPixelUnits(GaugesTitleSizeConst);

        [DontObfuscate]
        public static readonly double GaugesSubtitleSize = DeviceUtils.ToFontPixelUnits(GaugesSubtleSizeConst);

        [DontObfuscate]
        public static readonly double GaugesHighlightLabelSize = DeviceUtils.ToFontPixelUnits(GaugesHighlightLabelSizeConst);

		#region Treemap
		[DontObfuscate]
		public const double TreemapFontSizeConst = 13;
		[DontObfuscate]
		public const double TreemapHeaderFontSizeConst = 13;
		[DontObfuscate]
		public const string TreemapFontFamilyConst = "Verdana";
        [DontObfuscate]
        public static readonly double TreemapFontSize = DeviceUtils.ToFontPixelUnits(TreemapFontSizeConst);
        [DontObfuscate]
        public static readonly double TreemapHeaderFontSize = DeviceUtils.ToFontPixelUnits(TreemapHeaderFontSizeConst);
        /// <summary>
        /// Gets or sets the default <see cref="Run.FontFamily">font family</see>
        /// </summary>
        /// <value>The default value for the <see cref="Run.FontFamily">font family</see> is <b>Verdana</b>.</value>
        public static readonly FontFamily TreemapFontFamily = FontDefaults.ToFontFamily(TreemapFontFamilyConst);

        /// <summary>
        /// Gets or sets the default <see cref="Run.FontFamily">font family</see>
        /// </summary>
        /// <value>The default value for the <see cref="Run.FontFamily">font family</see> is <b>Verdana</b>.</value>
        public static readonly FontFamily TreemapHeaderFontFamily = FontDefaults.ToFontFamily(TreemapFontFamilyConst);
		#endregion Treemap

        #region ZoomSlider
        [DontObfuscate]
        public const double ZoomSliderFontSizeConst = 10;
        [DontObfuscate]
        public static readonly double ZoomSliderFontSize = DeviceUtils.ToFontPixelUnits(ZoomSliderFontSizeConst);
        [DontObfuscate]
        public const string ZoomSliderNameConst = "Verdana";
        #endregion

        #endregion

        #region Methods
        internal static FontFamily ToFontFamily(string defaultFont)
        {
            return new FontFamily(defaultFont + ", Arial, sans-serif");
        }
        #endregion
    }

	internal class SvgIconCollection
	{
		public string Name { get; set; }
		Dictionary<string, string> _icons = new Dictionary<string, string>();
		Dictionary<string, string[]> _multiPathSVGs = new Dictionary<string, string[]>();

		public void AddSvgPathString(string iconName, string svgPath)
		{
			_icons[iconName] = svgPath;
		}

		public string GetSvgPathString(string iconName)
		{
			if (iconName != null && _icons.ContainsKey(iconName))
			{
				return _icons[iconName];
			}
			return null;
		}

		public void AddSvgPathsString(string iconName, string[] svgPaths)
		{
			_multiPathSVGs[iconName] = svgPaths;
		}

		public string[] GetSvgPathsString(string iconName)
		{
			if (iconName != null && _multiPathSVGs.ContainsKey(iconName))
			{
				return _multiPathSVGs[iconName];
			}
			return null;
		}
	}

	[DontHide]
	[DontObfuscate]
	public class SvgIconRegistry
	{
		private static SvgIconRegistry _instance;

        public static SvgIconRegistry Instance
        {
            get
            {
                if (_instance == null)
                {
					_instance = new SvgIconRegistry();
                }
                return _instance;
            }
        }

		Dictionary<string, SvgIconCollection> _collections = new Dictionary<string, SvgIconCollection>();
		Dictionary<string, SvgIconCollection> _dataURLs = new Dictionary<string, SvgIconCollection>();
        public void AddSvgPathString([SwiftMutableParameter] string collectionName, string iconName, string svgPath)
        {
            if(collectionName == null)
            {
                collectionName = "default";
            }
			if (!_collections.ContainsKey(collectionName))
			{
				_collections[collectionName] = new SvgIconCollection {Name = collectionName};
			}

			_collections[collectionName].AddSvgPathString(iconName, svgPath);
        }

        public string GetSvgPathString([SwiftMutableParameter] string collectionName, string iconName)
        {
            if (collectionName == null)
            {
                collectionName = "default";
            }
			if (_collections.ContainsKey(collectionName))
			{
				return _collections[collectionName].GetSvgPathString(iconName);
			}
			return null;
        }

		/// <summary>
		/// Adds an icon that is represented by multiple svg paths.
		/// </summary>
		public void AddSvgPathsString([SwiftMutableParameter] string collectionName, string iconName, string[] svgPaths)
		{
            if (collectionName == null)
            {
                collectionName = "default";
            }
			if (!_collections.ContainsKey(collectionName))
			{
				_collections[collectionName] = new SvgIconCollection { Name = collectionName };
			}

			_collections[collectionName].AddSvgPathsString(iconName, svgPaths);
		}

		public string[] GetSvgPathsString([SwiftMutableParameter] string collectionName, string iconName)
		{
            if (collectionName == null)
            {
                collectionName = "default";
            }
			if (_collections.ContainsKey(collectionName))
			{
				return _collections[collectionName].GetSvgPathsString(iconName);
			}
			return null;
		}

		public void AddDataURLString([SwiftMutableParameter] string collectionName, string iconName, string dataURL)
		{
			if (collectionName == null)
			{
				collectionName = "default";
			}
			if (!_dataURLs.ContainsKey(collectionName))
			{
				_dataURLs[collectionName] = new SvgIconCollection { Name = collectionName };
			}

			_dataURLs[collectionName].AddSvgPathString(iconName, dataURL);
		}

		public string GetDataURLString([SwiftMutableParameter] string collectionName, string iconName)
		{
			if (collectionName == null)
			{
				collectionName = "default";
			}
			if (_dataURLs.ContainsKey(collectionName))
			{
				return _dataURLs[collectionName].GetSvgPathString(iconName);
			}
			return null;
		}
	}

	[DartImportModule("igf-format-specifier", "IgfFormatSpecifierState")]
	[DartImportModule("PlatformFormatter", "PlatformFormatter")]
	[DartImportModule("package:intl/intl.dart", "DateFormat")]
	[DartImportModule("package:intl/intl.dart", "NumberFormat")]
	[DartImportModule("Convert", "Convert")]
	internal class BindingFormatter
	{
		string _formatString;
		object[] _formatSpecifiers;
		List<string> _parts;
		List<FastReflectionHelper> _reflectionHelpers;

		object[] _platformSpecifiers;
		PlatformSpecifierType[] _platformSpecifierTypes;

		public BindingFormatter()
		{

		}

		public string FormatString
		{
			get
			{
				return _formatString;
			}
			set
			{
				_formatString = value;
				OnFormatStringUpdated();
			}
		}

		void OnFormatStringUpdated()
		{
			string formatString = this.FormatString;
			if (formatString == null)
			{
				return;
			}
			int currentStart = 0;
			List<string> propertyNames = new List<string>();
			List<FastReflectionHelper> helpers = new List<FastReflectionHelper>();
			List<string> parts = new List<string>();
			int openingBraceIndex = formatString.IndexOf('{', currentStart);
			while (openingBraceIndex >= currentStart)
			{
				parts.Add(formatString.Substring(currentStart, openingBraceIndex - currentStart));
				int closingBraceIndex = formatString.IndexOf('}', openingBraceIndex);
				if (closingBraceIndex <= openingBraceIndex)
				{
					//malformed, bail...
					return;
				}
				string propertyName = formatString.Substring(openingBraceIndex + 1, closingBraceIndex - openingBraceIndex - 1).Trim();
				int colonIndex = propertyName.IndexOf(':');
				if (colonIndex == -1)
				{
					propertyNames.Add(propertyName);
					if (propertyName == "0" || propertyName == ".")
					{
						helpers.Add(null);
					}
					else
					{
						FastReflectionHelper helper = new FastReflectionHelper(false, propertyName);
						helpers.Add(helper);
					}
				}
				else
				{
					string actualPropertyName = propertyName.Substring(0, colonIndex).Trim();
					propertyNames.Add(actualPropertyName);
					if (actualPropertyName == "0" || actualPropertyName == ".")
					{
						helpers.Add(null);
					}
					else
					{
						FastReflectionHelper helper = new FastReflectionHelper(false, actualPropertyName);
						helpers.Add(helper);
					}
				}

				currentStart = closingBraceIndex + 1;
				openingBraceIndex = formatString.IndexOf('{', currentStart);
			}

			parts.Add(formatString.Substring(currentStart));
			this._parts = parts;
			this._reflectionHelpers = helpers;
		}

		public object[] FormatSpecifiers
		{
			get
			{
				return _formatSpecifiers;
			}
			set
			{
				_formatSpecifiers = value;
				OnFormatSpecifiersUpdated();
			}
		}

		void OnFormatSpecifiersUpdated()
		{
			if (_formatSpecifiers == null)
			{
				_platformSpecifiers = null;
				_platformSpecifierTypes = null;
				return;
			}

			_platformSpecifiers = new object[_formatSpecifiers.Length];
			_platformSpecifierTypes = new PlatformSpecifierType[_formatSpecifiers.Length];
			for (int i = 0; i < _formatSpecifiers.Length; i++)
			{
				PlatformSpecifierType specifierType = PlatformSpecifierType.None;
				object o = _formatSpecifiers[i];
				if (o is FormatSpecifier)
				{
					o = ((FormatSpecifier)o).ToPlatform();
				}
				specifierType = GetPlatformSpecifierType(o);
				_platformSpecifierTypes[i] = specifierType;
				if (specifierType != PlatformSpecifierType.None)
				{
					_platformSpecifiers[i] = o;
				}

			}
		}

		PlatformSpecifierType GetPlatformSpecifierType(object v)
		{
			if (v == null)
			{
				return PlatformSpecifierType.None;
			}

			object o = v;

			if (o is NumberFormatSpecifier || o is NumberPlatformFormatter)
			{
				return PlatformSpecifierType.AbstractNumber;
			}
			if (o is DateTimeFormatSpecifier || o is DatePlatformFormatter)
			{
				return PlatformSpecifierType.AbstractDate;
			}

			if (v is string)
			{
				return PlatformSpecifierType.Generic;
			}
			return PlatformSpecifierType.None;
		}

		public string Format(object item)
		{
			string toReturn = "";
			if (_parts == null)
			{
				return toReturn;
			}

			for (int i = 0; i < _parts.Count; i++)
			{
				toReturn += _parts[i];
				if (i < _reflectionHelpers.Count)
				{
					object obj = item;
					FastReflectionHelper helper = _reflectionHelpers[i];
					if (helper != null)
					{
						obj = helper.GetPropertyValue(obj);
					}
					if (_platformSpecifiers != null && i < _platformSpecifiers.Length && _platformSpecifiers[i] != null)
					{
						object specifier = _platformSpecifiers[i];
						PlatformSpecifierType specifierType = _platformSpecifierTypes[i];
						if (specifierType == PlatformSpecifierType.AbstractDate ||
								specifierType == PlatformSpecifierType.AbstractNumber)
						{
							PlatformFormatter formatter = (PlatformFormatter)specifier;
							toReturn += formatter.Format(obj);
						}
						else
						{
							toReturn += String.Format(CultureInfo.CurrentCulture, "{0:" + specifier + "}", obj);
						}

					}
					else
					{
						toReturn += (obj != null ? obj.ToString() : "");
					}
				}
			}
			return toReturn;
		}
    }

    [DontObfuscate]
    [WidgetCreatableNonLeaf]
    [TSEmitModuleDefinitions]
    [JsonAPIMarshalByValue]
    public class FormatSpecifier
    {
        internal virtual object ToPlatform()
        {
            return null;
        }
    }

    public class FormatSpecifierCollection : System.Collections.ObjectModel.ObservableCollection<FormatSpecifier>
    {
        public FormatSpecifierCollection()
        {
        }
    }

    public class NumberFormatSpecifier : FormatSpecifier
    {
        public NumberFormatSpecifier() : base()
        {
            UseGrouping = true;
            MinimumIntegerDigits = -1;
            MinimumFractionDigits = -1;
            MaximumFractionDigits = -1;
        }

        public string Locale { get; set; }

        public string Notation { get; set; }

        public string SignDisplay { get; set; }

        public string Style { get; set; }

        public bool UseGrouping { get; set; }

        public int MinimumIntegerDigits { get; set; }

        public int MinimumFractionDigits { get; set; }

        public int MaximumFractionDigits { get; set; }

		internal override object ToPlatform()
		{
			return new NumberPlatformFormatter(this);
		}
    }

    internal class PlatformFormatter
    {
        internal virtual string Format(object obj)
        {
            return "";
        }
    }

    internal class NumberPlatformFormatter : PlatformFormatter
    {
		NumberFormatSpecifier _numberFormatSpecifier;

        string _customFormatString;
        string _customFormatStringNoDecorations;
        bool _isDecimal;
        bool _isCurrency;
        bool _isPercent;
        NumberFormatInfo _formatInfo;

        CultureInfo _cultureInfo;
        bool _forcePositive;
        string _cachedDecimalString;
        string _cachedPercentString;

        public NumberPlatformFormatter(NumberFormatSpecifier numberFormatSpecifier)
        {
            _numberFormatSpecifier = numberFormatSpecifier;
			_customFormatString = GetCustomFormatString(false);
			_customFormatStringNoDecorations = GetCustomFormatString(true);
            switch (_numberFormatSpecifier.Style)
            {
                case "decimal":
                    InitializeDecimal();
                    break;
                case "currency":
                    InitializeCurrency();
                    break;
                case "percent":
                    InitializePercent();
                    break;
                default:
                    InitializeDecimal();
                    break;
            }
        }

        void InitializePercent()
        {
            _isPercent = true;
        }

        void InitializeCurrency()
        {
            _isCurrency = true;
            if (!_numberFormatSpecifier.UseGrouping)
            {
                if (_formatInfo == null)
                {
                    _formatInfo = GetFormatInfo();
                }
                _formatInfo.CurrencyGroupSeparator = "";
            }

            if (_numberFormatSpecifier.SignDisplay != null && _numberFormatSpecifier.SignDisplay != "auto")
            {
                if (_formatInfo == null)
                {
                    _formatInfo = GetFormatInfo();
                }
                switch (_numberFormatSpecifier.SignDisplay)
                {
                    case "always":
                        _formatInfo.PositiveSign = "+";
                        break;
                    case "never":
                        _formatInfo.PositiveSign = "";
                        _forcePositive = true;
                        break;
                }
            }
        }

        void InitializeDecimal()
        {
            _isDecimal = true;
        }

        string GetCustomFormatString(bool suppressDecorations)
        {
            int maxFracDigits = 10;
            int minFracDigits = 0;
            string intFormatString = "0";
			maxFracDigits = _numberFormatSpecifier.MaximumFractionDigits;
			minFracDigits = _numberFormatSpecifier.MinimumFractionDigits;

            if (minFracDigits < 0)
            {
                minFracDigits = 0;
            }
            if (maxFracDigits < 0)
            {
                maxFracDigits = 10;
            }
            if (minFracDigits > maxFracDigits)
            {
                maxFracDigits = minFracDigits;
            }
            if (_numberFormatSpecifier.MinimumIntegerDigits > 1)
            {
                intFormatString = new string('0', _numberFormatSpecifier.MinimumIntegerDigits);
            }

            string fracAssuredDigits = new string('0', minFracDigits);
            string fracOptionalDigits = new string('#', maxFracDigits - minFracDigits);

            string customFormatString = intFormatString
                + "." + fracAssuredDigits + fracOptionalDigits;

            if (_numberFormatSpecifier.UseGrouping && !suppressDecorations)
            {
                if (intFormatString.Length > 1)
                {
                    customFormatString = intFormatString.Insert(1, ",")
                        + "." + fracAssuredDigits + fracOptionalDigits;
                }
                else
                {
                    customFormatString = "#," + intFormatString
                        + "." + fracAssuredDigits + fracOptionalDigits;
                }
            }
            if (_numberFormatSpecifier.SignDisplay != null && _numberFormatSpecifier.SignDisplay != "auto" && !suppressDecorations)
			{
				if (this._formatInfo == null)
				{
					this._formatInfo = this.GetFormatInfo();
				}
				string positiveSignFormat;
				string negativeSignFormat;
				switch (_numberFormatSpecifier.SignDisplay)
				{
					case "never":
						customFormatString = customFormatString + ";" + customFormatString + ";" + customFormatString;
						break;
					case "exceptZero":
						positiveSignFormat = this.GetSignedPositiveFormat(this._formatInfo, customFormatString);
						negativeSignFormat = this.GetSignedNegativeFormat(this._formatInfo, customFormatString);
						customFormatString = positiveSignFormat + ";" + negativeSignFormat + ";" + customFormatString;
						break;
					case "always":
						positiveSignFormat = this.GetSignedPositiveFormat(this._formatInfo, customFormatString);
						negativeSignFormat = this.GetSignedNegativeFormat(this._formatInfo, customFormatString);
						customFormatString = positiveSignFormat + ";" + negativeSignFormat + ";" + positiveSignFormat;
						break;
				}
			}

			return customFormatString;
        }

		NumberFormatInfo GetFormatInfo()
        {
            if (_numberFormatSpecifier.Locale != null)
            {
                _cultureInfo = new CultureInfo(_numberFormatSpecifier.Locale);
                return (NumberFormatInfo)_cultureInfo.NumberFormat.Clone();
            }
            return (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
        }

        string GetSignedNegativeFormat(NumberFormatInfo formatInfo, string formatString)
        {
            switch (formatInfo.NumberNegativePattern)
            {
                case 0:
                    return '(' + formatString + ')';
                case 1:
                    return '-' + formatString;
                case 2:
                    return "- " + formatString;
                case 3:
                    return formatString + '-';
                case 4:
                    return formatString + " -";
                default:
                    return '-' + formatString;
            }
        }

		string GetSignedPositiveFormat(NumberFormatInfo formatInfo, string formatString)
        {
            return (formatInfo.PositiveSign != null ? formatInfo.PositiveSign : "") + formatString;
        }

        internal override string Format(object obj)
        {
            if (_numberFormatSpecifier.Locale != null && _formatInfo == null)
            {
                _formatInfo = GetFormatInfo();
            }

            if (_isDecimal)
            {
                if (_cachedDecimalString == null)
                {
                    _cachedDecimalString = "{0:" + _customFormatString + "}";
                }
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, _cachedDecimalString, obj);
                }
                else
                {
                    return string.Format(_cachedDecimalString, obj);
                }
            }
            else if (_isCurrency)
            {
                if (_forcePositive)
                {
                    if (obj is double)
                    {
                        obj = Math.Abs((double)obj);
                    }
                    else if (obj is float)
                    {
                        obj = Math.Abs((float)obj);
                    }
                    else
                    {
                        obj = Math.Abs(Convert.ToDouble(obj));
                    }
                }

                object decimalPlaces = GetDesiredDecimalPlaces(obj);
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, "{0:C" + decimalPlaces + "}", obj);
                }
                else
                {
                    return string.Format("{0:C" + decimalPlaces + "}", obj);
                }
            }
            else if (_isPercent)
            {
                if (_forcePositive)
                {
                    if (obj is double)
                    {
                        obj = Math.Abs((double)obj);
                    }
                    else if (obj is float)
                    {
                        obj = Math.Abs((float)obj);
                    }
                    else
                    {
                        obj = Math.Abs(Convert.ToDouble(obj));
                    }
                }

                object decimalPlaces = GetDesiredPercentDecimalPlaces(obj);
                _cachedPercentString = "{0:P" + decimalPlaces + "}";
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, _cachedPercentString, obj);
                }
                else
                {
                    return string.Format(_cachedPercentString, obj);
                }
            }
            else
            {
                if (_cachedDecimalString == null)
                {
                    _cachedDecimalString = "{0:" + _customFormatString + "}";
                }
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, _cachedDecimalString, obj);
                }
                else
                {
                    return string.Format(_cachedDecimalString, obj);
                }

            }
        }

		private object GetDesiredDecimalPlaces(object obj)
        {
            string tempFormat = String.Format(CultureInfo.InvariantCulture, "{0:" + _customFormatStringNoDecorations + "}", obj);
            if (tempFormat.Contains("."))
            {
                return tempFormat.Split('.')[1].Length;
            }
            else
            {
                return 0;
            }
        }

		private object GetDesiredPercentDecimalPlaces(object obj)
        {
            double val = 0;
            if (obj is double)
            {
                val = (double)obj * 100;
            }
            else if (obj is float)
            {
                val = (float)obj * 100.0;
            }
            else
            {
                val = Convert.ToDouble(obj) * 100;
            }
            string tempFormat = String.Format(CultureInfo.InvariantCulture, "{0:" + _customFormatStringNoDecorations + "}", val);
            if (tempFormat.Contains("."))
            {
                return tempFormat.Split('.')[1].Length;
            }
            else
            {
                return 0;
            }
        }
    }
}
