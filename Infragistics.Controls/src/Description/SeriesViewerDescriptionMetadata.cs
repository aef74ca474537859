/*
 * Builds a static table, once per process, that maps each SeriesViewer property name to a
 * descriptor string, then hands the table to a TypeDescriptionContext. The descriptor gives the
 * property's kind and, for some properties, member names and transforms under each platform
 * prefix. Register calls EnsureMetadata, which fills the table lazily through FillMetadata and
 * RegisterOtherMetadata. EnsureMetadata then asks the context whether it has already handled this
 * table; if not, it marks the table seen and registers ten event-argument description types. Only
 * after that does Register store the table under "SeriesViewer". Every context shares the same
 * table, but each context decides separately whether the nested registrations run.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;
using System.Windows;
using Infragistics.Web.ClientSerialization;
using Infragistics.Web.Design;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// All members are static, so the single table below is shared by every caller and every
	/// TypeDescriptionContext.
	/// </summary>
	public class SeriesViewerDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call, then filled once and reused for the rest of
		/// the process. Register passes this same instance to each context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Adds the title and subtitle font entries and the sync flags. FillMetadata calls this as
		/// its last step, so if a key is set in both places, the value assigned here wins: the
		/// dictionary indexer overwrites a duplicate key instead of throwing.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			// A value with a parenthesized prefix lists comma-separated entries of the form
			// prefix:Member, each optionally followed by /Transform, before the type token. Here
			// Background is paired with a BackColor member and ColorTransform under the wf prefix
			// only.
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
			// Each prefix can map to a different member. Here the web entry points at
			// TitleTextStyle with FontFamilyTransform, while w, xam and wf name TitleFontFamily
			// directly, and only the w entry carries a transform.
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:TitleTextStyle/FontSizeTransform)Number:double";
			// Two assignments share this line, so the TitleFontWeight entry is easy to miss when
			// searching. For style and weight, xam, wf and web all go through TitleTextStyle,
			// while w keeps a separate member for each property.
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,xam:TitleTextStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String"; metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,xam:TitleTextStyle/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";
			metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:SubtitleTextStyle/FontFamilyTransform)String";
			metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:SubtitleTextStyle/FontSizeTransform)Number:double";
			// Mirrors the title line above with Subtitle names, and likewise holds both the style
			// entry and the weight entry.
			metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleTextStyle/FontStyleTransform,wf:SubtitleTextStyle/FontStyleTransform,web:SubtitleTextStyle/FontStyleTransform)String"; metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleTextStyle/FontWeightTransform,wf:SubtitleTextStyle/FontWeightTransform,web:SubtitleTextStyle/FontWeightTransform)String";
			// Entries without parentheses give only the type token, with no member mapping per
			// prefix.
			metadata["SynchronizeHorizontally"] = "Boolean";
			metadata["SynchronizeVertically"] = "Boolean";

		}

		/// <summary>
		/// Performs the one-time build of the shared table and, per context, the one-time
		/// registration of dependent event-argument metadata. The null check handles the very first
		/// call. The HasMetadata check makes a second Register with the same context skip the
		/// nested calls, although Register still stores the table again afterwards.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			// The table is marked before the nested Register calls, so any path that leads back
			// here with the same context reaches the HasMetadata check after marking.
			context.MarkSeen(_metadata);

			// These calls run only on the first pass for a given context. They run in this order,
			// before Register stores the SeriesViewer table.
			PlotAreaMouseButtonEventArgsDescriptionMetadata.Register(context);
			PlotAreaMouseEventArgsDescriptionMetadata.Register(context);
			ChartCursorEventArgsDescriptionMetadata.Register(context);
			DataChartMouseButtonEventArgsDescriptionMetadata.Register(context);
			ChartMouseEventArgsDescriptionMetadata.Register(context);
			SeriesViewerManipulationEventArgsDescriptionMetadata.Register(context);
			RectChangedEventArgsDescriptionMetadata.Register(context);
			SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata.Register(context);
			RefreshCompletedEventArgsDescriptionMetadata.Register(context);
			ImageCapturedEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Fills the dictionary passed in rather than writing to _metadata directly. Unlike
		/// ShapeSeriesBaseDescriptionMetadata.FillMetadata, it pulls in no base-type entries first.
		/// It ends by calling RegisterOtherMetadata.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// A Collection value lists colon-separated parts after the Collection kind.
			// SelectedSeriesItems and FocusedSeriesItems below have the same four-part shape.
			metadata["Series"] = "Collection:Series:SeriesCollection:Series";
			metadata["Brushes"] = "BrushCollection:string";
			metadata["Outlines"] = "BrushCollection:string";
			metadata["MarkerBrushes"] = "BrushCollection:string";
			metadata["MarkerOutlines"] = "BrushCollection:string";
			// An ExportedType entry gives a string kind and a type name. A companion key with the
			// @names suffix follows it and holds the names separated by semicolons. The two keys
			// pair only through the shared key prefix, so renaming a property means renaming both.
			metadata["MarkerAutomaticBehavior"] = "ExportedType:string:MarkerAutomaticBehavior";
			// For example, splitting this value on ';' gives fourteen names, the first being
			// CircleSmart.
			metadata["MarkerAutomaticBehavior@names"] = "CircleSmart;None;SmartIndexed;Indexed;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram";
			metadata["CrosshairPoint"] = "Point";
			// This DataRef value has an empty middle part followed by object; the w and wf
			// prefixes map LegendRef to a member named Legend.
			metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
			metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
			metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
			metadata["ShouldSimulateHoverMoveCrosshairPoint"] = "Boolean";
			metadata["HighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
			metadata["HighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
			metadata["SelectionMode"] = "ExportedType:string:SeriesSelectionMode";
			metadata["SelectionMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
			metadata["SelectionBehavior"] = "ExportedType:string:SeriesSelectionBehavior";
			metadata["SelectionBehavior@names"] = "Auto;PerDataItemMultiSelect;PerDataItemSingleSelect;PerSeriesAndDataItemMultiSelect;PerSeriesAndDataItemSingleSelect;PerSeriesAndDataItemGlobalSingleSelect;PerSeriesMultiSelect;PerSeriesSingleSelect";
			// FocusMode reuses the SeriesSelectionMode type and the same twelve names as
			// SelectionMode. The lists are separate strings, so editing one leaves the other as it
			// was.
			metadata["FocusMode"] = "ExportedType:string:SeriesSelectionMode";
			metadata["FocusMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
			metadata["HorizontalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
			metadata["HorizontalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";
			metadata["VerticalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
			metadata["VerticalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";
			metadata["HorizontalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerHorizontalScrollbarPosition";
			metadata["HorizontalViewScrollbarPosition@names"] = "Auto;InsideBottom;InsideTop";
			metadata["VerticalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerVerticalScrollbarPosition";
			metadata["VerticalViewScrollbarPosition@names"] = "Auto;InsideLeft;InsideRight";
			metadata["HorizontalViewScrollbarFill"] = "Brush";
			metadata["HorizontalViewScrollbarOutline"] = "Brush";
			metadata["HorizontalViewScrollbarStrokeThickness"] = "Number:double";
			metadata["HorizontalViewScrollbarMaxOpacity"] = "Number:double";
			metadata["HorizontalViewScrollbarCornerRadius"] = "Number:double";
			metadata["HorizontalViewScrollbarHeight"] = "Number:double";
			metadata["HorizontalViewScrollbarInset"] = "Number:double";
			metadata["HorizontalViewScrollbarTrackStartInset"] = "Number:double";
			metadata["HorizontalViewScrollbarTrackEndInset"] = "Number:double";
			metadata["HorizontalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
			metadata["VerticalViewScrollbarFill"] = "Brush";
			metadata["VerticalViewScrollbarOutline"] = "Brush";
			metadata["VerticalViewScrollbarStrokeThickness"] = "Number:double";
			metadata["VerticalViewScrollbarMaxOpacity"] = "Number:double";
			metadata["VerticalViewScrollbarCornerRadius"] = "Number:double";
			metadata["VerticalViewScrollbarWidth"] = "Number:double";
			metadata["VerticalViewScrollbarInset"] = "Number:double";
			metadata["VerticalViewScrollbarTrackStartInset"] = "Number:double";
			metadata["VerticalViewScrollbarTrackEndInset"] = "Number:double";
			metadata["VerticalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
			metadata["HighlightingBehavior"] = "ExportedType:string:SeriesHighlightingBehavior";
			metadata["HighlightingBehavior@names"] = "Auto;DirectlyOver;NearestItems;NearestItemsRetainMainShapes;NearestItemsAndSeries";
			metadata["LegendHighlightingMode"] = "ExportedType:string:LegendHighlightingMode";
			metadata["LegendHighlightingMode@names"] = "Auto;None;MatchSeries";
			metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
			metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
			metadata["EffectiveViewport"] = "Rect";
			metadata["WindowRect"] = "Rect";
			metadata["UseTiledZooming"] = "Boolean";
			metadata["PreferHigherResolutionTiles"] = "Boolean";
			metadata["ZoomTileCacheSize"] = "Number:int";
			metadata["HighlightingTransitionDuration"] = "Number:int";
			metadata["SelectionTransitionDuration"] = "Number:int";
			metadata["FocusTransitionDuration"] = "Number:int";
			metadata["ScrollbarsAnimationDuration"] = "Number:int";
			metadata["IsPagePanningAllowed"] = "Boolean";
			metadata["ContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
			metadata["ContentHitTestMode@names"] = "Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
			metadata["ActualContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
			metadata["ActualContentHitTestMode@names"] = "Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
			metadata["IsSurfaceInteractionDisabled"] = "Boolean";
			metadata["WindowResponse"] = "ExportedType:string:WindowResponse";
			metadata["WindowResponse@names"] = "Deferred;Immediate";
			metadata["WindowRectMinWidth"] = "Number:double";
			metadata["WindowRectMinHeight"] = "Number:double";
			metadata["ActualWindowRectMinWidth"] = "Number:double";
			metadata["ActualWindowRectMinHeight"] = "Number:double";
			metadata["WindowSizeMinWidth"] = "Number:double";
			metadata["WindowSizeMinHeight"] = "Number:double";
			metadata["SyncChannel"] = "String";
			// Only Visible and Collapsed are listed for the Visibility type.
			metadata["CrosshairVisibility"] = "ExportedType:string:Visibility";
			metadata["CrosshairVisibility@names"] = "Visible;Collapsed";
			metadata["HorizontalCrosshairBrush"] = "Brush";
			metadata["VerticalCrosshairBrush"] = "Brush";
			metadata["ZoomCoercionMode"] = "ExportedType:string:ZoomCoercionMode";
			metadata["ZoomCoercionMode@names"] = "Auto;AxisConstrained;Unconstrained";
			metadata["PlotAreaBackground"] = "Brush";
			metadata["DefaultInteraction"] = "ExportedType:string:InteractionState";
			metadata["DefaultInteraction@names"] = "None;DragZoom;DragPan;Auto";
			metadata["RightButtonDefaultInteraction"] = "ExportedType:string:InteractionState";
			metadata["RightButtonDefaultInteraction@names"] = "None;DragZoom;DragPan;Auto";
			metadata["DragModifier"] = "ExportedType:string:ModifierKeys";
			metadata["DragModifier@names"] = "None;Alt;Control;Shift;Windows;Apple";
			metadata["PanModifier"] = "ExportedType:string:ModifierKeys";
			metadata["PanModifier@names"] = "None;Alt;Control;Shift;Windows;Apple";
			metadata["PreviewRect"] = "Rect";
			metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:SeriesHighlightedValuesDisplayMode";
			metadata["HighlightedValuesDisplayMode@names"] = "Auto;Hidden;Overlay";
			metadata["SelectedSeriesItems"] = "Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
			metadata["FocusedSeriesItems"] = "Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
			metadata["WindowPositionHorizontal"] = "Number:double";
			metadata["WindowPositionVertical"] = "Number:double";
			metadata["SelectionBrush"] = "Brush";
			metadata["FocusBrush"] = "Brush";
			// The key is ChartTitle, but its prefixed entries name a member called Title under w,
			// xam and wf; no web mapping is given.
			metadata["ChartTitle"] = "(w:Title,xam:Title,wf:Title)String";
			metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["TitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["SubtitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["SubtitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["TitleTextStyle"] = "String";
			metadata["SubtitleTextStyle"] = "String";
			metadata["TitleTextColor"] = "Brush";
			metadata["SubtitleTextColor"] = "Brush";
			metadata["TitleTopMargin"] = "Number:double";
			metadata["TitleLeftMargin"] = "Number:double";
			metadata["TitleRightMargin"] = "Number:double";
			metadata["TitleBottomMargin"] = "Number:double";
			metadata["SubtitleTopMargin"] = "Number:double";
			metadata["SubtitleLeftMargin"] = "Number:double";
			metadata["SubtitleRightMargin"] = "Number:double";
			metadata["SubtitleBottomMargin"] = "Number:double";
			metadata["Subtitle"] = "String";
			metadata["TopMargin"] = "Number:double";
			metadata["LeftMargin"] = "Number:double";
			metadata["RightMargin"] = "Number:double";
			metadata["BottomMargin"] = "Number:double";
			metadata["AutoMarginWidth"] = "Number:double";
			metadata["AutoMarginHeight"] = "Number:double";
			metadata["IsAntiAliasingEnabledDuringInteraction"] = "Boolean";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["InteractionPixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
			metadata["ShouldPanOnMaximumZoom"] = "Boolean";
			metadata["ActualWindowRect"] = "Rect";
			metadata["ActualWindowPositionHorizontal"] = "Number:double";
			metadata["ActualWindowPositionVertical"] = "Number:double";
			// Each EventRef entry pairs a key ending in Ref with the camel-case event name after
			// the double colon. For example, PlotAreaMouseLeftButtonDownRef maps to
			// plotAreaMouseLeftButtonDown.
			metadata["PlotAreaMouseLeftButtonDownRef"] = "EventRef::plotAreaMouseLeftButtonDown";
			metadata["PlotAreaMouseLeftButtonUpRef"] = "EventRef::plotAreaMouseLeftButtonUp";
			metadata["PlotAreaClickedRef"] = "EventRef::plotAreaClicked";
			metadata["PlotAreaMouseEnterRef"] = "EventRef::plotAreaMouseEnter";
			metadata["PlotAreaMouseLeaveRef"] = "EventRef::plotAreaMouseLeave";
			metadata["PlotAreaMouseOverRef"] = "EventRef::plotAreaMouseOver";
			metadata["SeriesCursorMouseMoveRef"] = "EventRef::seriesCursorMouseMove";
			metadata["SeriesMouseLeftButtonDownRef"] = "EventRef::seriesMouseLeftButtonDown";
			metadata["SeriesMouseLeftButtonUpRef"] = "EventRef::seriesMouseLeftButtonUp";
			metadata["SeriesClickRef"] = "EventRef::seriesClick";
			metadata["SeriesMouseMoveRef"] = "EventRef::seriesMouseMove";
			metadata["SeriesMouseEnterRef"] = "EventRef::seriesMouseEnter";
			metadata["SeriesMouseLeaveRef"] = "EventRef::seriesMouseLeave";
			metadata["ViewerManipulationStartingRef"] = "EventRef::viewerManipulationStarting";
			metadata["ViewerManipulationEndingRef"] = "EventRef::viewerManipulationEnding";
			metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
			metadata["SizeChangedRef"] = "EventRef::sizeChanged";
			metadata["ActualWindowRectChangedRef"] = "EventRef::actualWindowRectChanged";
			metadata["GridAreaRectChangedRef"] = "EventRef::gridAreaRectChanged";
			metadata["SelectedSeriesItemsChangedRef"] = "EventRef::selectedSeriesItemsChanged";
			metadata["FocusedSeriesItemsChangedRef"] = "EventRef::focusedSeriesItemsChanged";
			metadata["RefreshCompletedRef"] = "EventRef::refreshCompleted";
			metadata["ImageCapturedRef"] = "EventRef::imageCaptured";
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// Builds the table and runs the nested registrations before storing the table under
		/// "SeriesViewer". No description constructor is registered here, unlike
		/// SizeScaleDescriptionMetadata.Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// This line runs even when EnsureMetadata returned early, so registering twice with
			// one context passes the same table under the same name again.
			context.Register("SeriesViewer", _metadata);
		}
	}
}
