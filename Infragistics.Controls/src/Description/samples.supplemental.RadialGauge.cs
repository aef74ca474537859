/*
 * Builds a table that maps radial gauge property names to type descriptor strings, keeps it in one
 * static dictionary, and registers it with a TypeDescriptionContext under the key "RadialGauge".
 * Register first calls EnsureMetadata, which fills the table on its first call through
 * FillMetadata, and FillMetadata ends by calling RegisterOtherMetadata. EnsureMetadata then uses
 * the context's seen-marking to register three event-argument description types for that context.
 * Register then adds a factory for RadialGaugeDescription and the table itself. The one dictionary
 * instance is built once and handed to every context that registers this type.
 */
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Holds no instance state; all members are static and work on the shared _metadata dictionary.
	/// </summary>
	public class RadialGaugeDescriptionMetadata
	{
		/// <summary>
		/// Adds the entries whose descriptors begin with a parenthesized, comma-separated list of
		/// prefix:target mappings, optionally followed by "/Transform". The plain type descriptor
		/// comes after the closing parenthesis. It runs last in FillMetadata, so it would overwrite
		/// any earlier entry with the same key, but none of the keys it writes are set earlier.
		/// </summary>
		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Here the w and web mappings name FontFamilyTransform, while xam and wf map straight
			// to FontFamily. The web mapping targets TextStyle instead of a property of the same
			// name.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
			// The leading underscore sets this key apart from property names; after "String:" its
			// value is a fully qualified type name, not a type descriptor.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamRadialGauge";
			// Width and Height map only for the w and xam prefixes, both through
			// DimensionTransform; the other prefixes get no entry from this string.
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			// LegendRef is mapped only under w, to Legend, and is typed as a DataRef over String.
			metadata["LegendRef"] = "(w:Legend)DataRef:String";
			// Background has only a wf mapping, to BackColor through ColorTransform.
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Stays null until the first EnsureMetadata call and is never replaced afterwards, so
		/// every later Register call passes this same instance to its context.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		/// <summary>
		/// Builds the shared table on first use, then registers dependent description types at most
		/// once per context, as far as HasMetadata and MarkSeen track the dictionary.
		/// </summary>
		private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			// The null check makes the fill run once per process, not once per context.
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The dictionary instance serves as the key for whether this context has already been
			// handled.
			if(context.HasMetadata(_metadata))
				return;

			// Marking comes before the dependent registrations, so a nested call for the same
			// context stops at the check above if HasMetadata reports what MarkSeen recorded.
			context.MarkSeen(_metadata);

			// The three event-argument description types are registered into the same context as
			// the gauge.
			AlignRadialGaugeLabelEventArgsDescriptionMetadata.Register(context);

			FormatRadialGaugeLabelEventArgsDescriptionMetadata.Register(context);

			DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes every gauge entry into the given dictionary through the indexer, so existing keys
		/// are overwritten rather than throwing, and a second call on the same dictionary leaves it
		/// unchanged. The descriptor forms used are "Number:double" or "Number:int", "Brush",
		/// "Boolean", "String", "BrushCollection:string", "ExportedType:string:EnumName",
		/// "Collection:Item:CollectionType:Item", "MethodRef" and "EventRef::name".
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["RangeBrushes"] = "BrushCollection:string";
			metadata["RangeOutlines"] = "BrushCollection:string";
			metadata["MinimumValue"] = "Number:double";
			metadata["ActualMinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["ActualMaximumValue"] = "Number:double";
			metadata["Interval"] = "Number:double";
			metadata["CenterX"] = "Number:double";
			metadata["CenterY"] = "Number:double";
			metadata["Value"] = "Number:double";
			metadata["HighlightValue"] = "Number:double";
			metadata["ActualHighlightValueOpacity"] = "Number:double";
			metadata["HighlightValueOpacity"] = "Number:double";
			// An ExportedType descriptor carries the enum name as its third segment and is paired
			// with an "@names" key that lists the allowed names.
			metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
			// The list is separated by semicolons: "Auto;Hidden;Overlay" gives three names, the
			// same list that HighlightValueDisplayMode gets below.
			metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
			metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
			metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
			metadata["ScaleStartAngle"] = "Number:double";
			metadata["ScaleEndAngle"] = "Number:double";
			metadata["ScaleSweepDirection"] = "ExportedType:string:SweepDirection";
			metadata["ScaleSweepDirection@names"] = "Counterclockwise;Clockwise";
			// TransitionDuration is the one numeric property here typed as int; the other Number
			// entries are double.
			metadata["TransitionDuration"] = "Number:int";
			// The parenthesized prefix list also works for method references: only w and wf get a
			// TransitionEasingFunction mapping.
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["NeedleBrush"] = "Brush";
			metadata["NeedleOutline"] = "Brush";
			metadata["NeedleStartExtent"] = "Number:double";
			metadata["NeedleEndExtent"] = "Number:double";
			metadata["NeedleShape"] = "ExportedType:string:RadialGaugeNeedleShape";
			metadata["NeedleShape@names"] = "None;Rectangle;Triangle;Needle;Trapezoid;RectangleWithBulb;TriangleWithBulb;NeedleWithBulb;TrapezoidWithBulb";
			metadata["NeedleStartWidthRatio"] = "Number:double";
			metadata["NeedleEndWidthRatio"] = "Number:double";
			metadata["NeedleBaseFeatureWidthRatio"] = "Number:double";
			metadata["NeedleBaseFeatureExtent"] = "Number:double";
			metadata["NeedlePointFeatureWidthRatio"] = "Number:double";
			metadata["NeedlePointFeatureExtent"] = "Number:double";
			metadata["NeedlePivotWidthRatio"] = "Number:double";
			metadata["NeedlePivotInnerWidthRatio"] = "Number:double";
			metadata["NeedlePivotShape"] = "ExportedType:string:RadialGaugePivotShape";
			metadata["NeedlePivotShape@names"] = "None;Circle;CircleWithHole;CircleOverlay;CircleOverlayWithHole;CircleUnderlay;CircleUnderlayWithHole";
			metadata["ScaleStartExtent"] = "Number:double";
			metadata["NeedlePivotBrush"] = "Brush";
			metadata["NeedlePivotOutline"] = "Brush";
			metadata["NeedleStrokeThickness"] = "Number:double";
			metadata["NeedlePivotStrokeThickness"] = "Number:double";
			metadata["ScaleEndExtent"] = "Number:double";
			metadata["LabelExtent"] = "Number:double";
			metadata["LabelInterval"] = "Number:double";
			metadata["TickStartExtent"] = "Number:double";
			metadata["TickEndExtent"] = "Number:double";
			metadata["TickStrokeThickness"] = "Number:double";
			metadata["TickBrush"] = "Brush";
			metadata["FontBrush"] = "Brush";
			metadata["MinorTickStartExtent"] = "Number:double";
			metadata["MinorTickEndExtent"] = "Number:double";
			metadata["MinorTickStrokeThickness"] = "Number:double";
			metadata["MinorTickBrush"] = "Brush";
			// MinorTickCount is described as double, not int.
			metadata["MinorTickCount"] = "Number:double";
			metadata["ScaleBrush"] = "Brush";
			metadata["BackingBrush"] = "Brush";
			metadata["BackingOutline"] = "Brush";
			metadata["BackingStrokeThickness"] = "Number:double";
			metadata["BackingOuterExtent"] = "Number:double";
			metadata["BackingOversweep"] = "Number:double";
			metadata["ScaleOversweep"] = "Number:double";
			metadata["ScaleOversweepShape"] = "ExportedType:string:RadialGaugeScaleOversweepShape";
			metadata["ScaleOversweepShape@names"] = "Auto;Circular;Fitted";
			metadata["BackingCornerRadius"] = "Number:double";
			metadata["BackingInnerExtent"] = "Number:double";
			metadata["BackingShape"] = "ExportedType:string:RadialGaugeBackingShape";
			metadata["BackingShape@names"] = "Circular;Fitted";
			// Read as Collection, item type, collection type, item type: here RadialGaugeRange
			// items held in a RadialGaugeRangeCollection.
			metadata["Ranges"] = "Collection:RadialGaugeRange:RadialGaugeRangeCollection:RadialGaugeRange";
			metadata["RadiusMultiplier"] = "Number:double";
			metadata["DuplicateLabelOmissionStrategy"] = "ExportedType:string:RadialGaugeDuplicateLabelOmissionStrategy";
			metadata["DuplicateLabelOmissionStrategy@names"] = "OmitLast;OmitFirst;OmitNeither;OmitBoth";
			metadata["IsNeedleDraggingEnabled"] = "Boolean";
			metadata["IsNeedleDraggingConstrained"] = "Boolean";
			metadata["IsHighlightNeedleDraggingEnabled"] = "Boolean";
			metadata["IsHighlightNeedleDraggingConstrained"] = "Boolean";
			metadata["Font"] = "String";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// An "@mustSetInCode" key lists, separated by semicolons, the platforms for which the
			// collection entry it follows is marked this way; the same five-name list appears for
			// each format specifier collection.
			metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["TransitionProgress"] = "Number:double";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["OpticalScalingRatio"] = "Number:double";
			metadata["OpticalScalingEnabled"] = "Boolean";
			metadata["OpticalScalingSize"] = "Number:double";
			metadata["TitleText"] = "String";
			metadata["SubtitleText"] = "String";
			metadata["TitleAngle"] = "Number:double";
			metadata["SubtitleAngle"] = "Number:double";
			metadata["TitleExtent"] = "Number:double";
			metadata["SubtitleExtent"] = "Number:double";
			metadata["TitleBrush"] = "Brush";
			metadata["SubtitleBrush"] = "Brush";
			metadata["TitleDisplaysValue"] = "Boolean";
			metadata["SubtitleDisplaysValue"] = "Boolean";
			metadata["TitleSnapsToNeedlePivot"] = "Boolean";
			metadata["SubtitleSnapsToNeedlePivot"] = "Boolean";
			metadata["SubtitleFormat"] = "String";
			metadata["SubtitleFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["SubtitleFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["TitleFormat"] = "String";
			metadata["TitleFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["TitleFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["HighlightLabelText"] = "String";
			metadata["HighlightLabelAngle"] = "Number:double";
			metadata["HighlightLabelExtent"] = "Number:double";
			metadata["HighlightLabelBrush"] = "Brush";
			metadata["HighlightLabelDisplaysValue"] = "Boolean";
			metadata["HighlightLabelSnapsToNeedlePivot"] = "Boolean";
			metadata["HighlightLabelFormat"] = "String";
			metadata["HighlightLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["HighlightLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			// The label font entries repeat the prefixed pattern of RegisterOtherMetadata, but
			// their web targets are lower-camel text style names such as highlightLabelTextStyle.
			metadata["HighlightLabelFontFamily"] = "(w:HighlightLabelFontFamily/FontFamilyTransform,xam:HighlightLabelFontFamily,wf:HighlightLabelFontFamily,web:highlightLabelTextStyle/FontFamilyTransform)String";
			metadata["HighlightLabelFontSize"] = "(w:HighlightLabelFontSize,xam:HighlightLabelFontSize,wf:HighlightLabelFontSize,web:highlightLabelTextStyle/FontSizeTransform)Number:double";
			// For style, the xam and wf mappings target HighlightLabelFontFamily through
			// FontStyleTransform, while w targets HighlightLabelFontStyle.
			metadata["HighlightLabelFontStyle"] = "(w:HighlightLabelFontStyle/FontStyleTransform,xam:HighlightLabelFontFamily/FontStyleTransform,wf:HighlightLabelFontFamily/FontStyleTransform,web:highlightLabelTextStyle/FontStyleTransform)String";
			metadata["HighlightLabelFontWeight"] = "(w:HighlightLabelFontWeight/FontWeightTransform,xam:HighlightLabelFontFamily/FontWeightTransform,wf:HighlightLabelFontFamily/FontWeightTransform,web:highlightLabelTextStyle/FontWeightTransform)String";
			metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:subtitleTextStyle/FontFamilyTransform)String";
			metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:subtitleTextStyle/FontSizeTransform)Number:double";
			metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleFontFamily/FontStyleTransform,wf:SubtitleFontFamily/FontStyleTransform,web:subtitleTextStyle/FontStyleTransform)String";
			metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleFontFamily/FontWeightTransform,wf:SubtitleFontFamily/FontWeightTransform,web:subtitleTextStyle/FontWeightTransform)String";
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleTextStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleTextStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleTextStyle/FontWeightTransform)String";
			// EventRef descriptors leave the middle segment empty and end with the lower-camel
			// event name, here alignTitle.
			metadata["AlignTitleRef"] = "EventRef::alignTitle";
			metadata["AlignSubtitleRef"] = "EventRef::alignSubtitle";
			metadata["AlignHighlightLabelRef"] = "EventRef::alignHighlightLabel";
			metadata["FormatTitleRef"] = "EventRef::formatTitle";
			metadata["FormatSubtitleRef"] = "EventRef::formatSubtitle";
			metadata["FormatHighlightLabelRef"] = "EventRef::formatHighlightLabel";
			metadata["FormatLabelRef"] = "EventRef::formatLabel";
			metadata["AlignLabelRef"] = "EventRef::alignLabel";
			metadata["ValueChangedRef"] = "EventRef::valueChanged";
			metadata["HighlightValueChangedRef"] = "EventRef::highlightValueChanged";
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
			// Called last, after all entries above have been written.
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// Entry point for adding the gauge to a context. EnsureMetadata must run first because it
		/// is the only code that creates _metadata, and the call below would otherwise pass null.
		/// On a repeat call for the same context, EnsureMetadata returns early, but the two
		/// registrations below still run every time.
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The lambda builds a new RadialGaugeDescription each time it is invoked.
			context.RegisterDescriptionConstructor(@"RadialGauge", () => new RadialGaugeDescription());
			// Passes the shared static dictionary, not a copy made here.
			context.Register(@"RadialGauge", _metadata);
		}
	}
}
