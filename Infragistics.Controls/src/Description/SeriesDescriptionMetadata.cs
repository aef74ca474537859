/*
 * Builds one shared table that maps each Series property name to a descriptor string, and hands it
 * to a TypeDescriptionContext under the name "Series". Register is the entry point. It calls
 * EnsureMetadata, which fills the static dictionary on first use through FillMetadata, ending with
 * RegisterOtherMetadata. Then, once per context, EnsureMetadata marks the table as seen and
 * registers the metadata of two event-argument types. Only after that is the table itself
 * registered.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description {
    public class SeriesDescriptionMetadata {
        /// <summary>
        /// Stays null until the first Register call, which creates and fills it once; every later
        /// context is given this same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Called last from FillMetadata, so its writes take precedence. The DataSourceRef value
        /// set there is replaced here with one that lists only the w and xam names and ends in
        /// DataRef:String rather than DataRef::object. Title and TooltipTemplateRef are set only
        /// here.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata) {
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
            metadata["Title"] = "String";
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
        }
        /// <summary>
        /// The two guards have different scopes. The null check builds the table once for the whole
        /// process because the field is static, while HasMetadata and MarkSeen limit the nested
        /// registration to once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already seen this table returns here, so the nested
            // event-argument types are registered at most once per context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marked before the nested Register calls, so if any of them leads back into this
            // method with the same context, the HasMetadata check above stops it instead of
            // repeating the work.
            context.MarkSeen(_metadata);
            /* Nested types definition */
            TransitionOutCompletedEventArgsDescriptionMetadata.Register(context);
            // These nested types are registered before Series itself, because Register calls this
            // method before its own context.Register.
            RenderRequestedEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Each key is a property name and each value is a descriptor string, such as
        /// "Number:double", "Brush" or "Boolean". Prefixes in parentheses list alternate names
        /// tagged w, xam or wf before a DataRef or MethodRef marker. Writing through the indexer
        /// means a repeated key keeps the later value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["DataLegendGroup"] = "String";
            metadata["HighlightedValuesDataLegendGroup"] = "String";
            metadata["HighlightedValuesExtraPropertyOverlays"] = "Collection:SeriesLayerPropertyOverlay:SeriesLayerPropertyOverlayCollection:SeriesLayerPropertyOverlay";
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["HighlightedDataSourceRef"] = "(w:HighlightedItemsSource,xam:HighlightedItemsSource,wf:HighlightedDataSource)DataRef::object";
            metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
            metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
            // Each ExportedType entry is paired with a key of the same name plus "@names", which
            // holds semicolon-separated member names. For example, Visibility lists Visible and
            // Collapsed.
            metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
            metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["ActualLegendItemBadgeTemplateRef"] = "(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
            metadata["ActualLegendItemBadgeOutline"] = "Brush";
            metadata["ActualLegendItemBadgeBrush"] = "Brush";
            metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
            metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
            metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata["DiscreteLegendItemTemplateRef"] = "(w:DiscreteLegendItemTemplate,wf:DiscreteLegendItemTemplate)DataRef::object";
            // MethodRef descriptors, unlike the DataRef ones above, carry no type suffix after the
            // marker.
            metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
            metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["TransitionOutEasingFunctionRef"] = "(w:TransitionOutEasingFunction,wf:TransitionOutEasingFunction)MethodRef";
            metadata["TransitionDuration"] = "Number:int";
            metadata["ActualResolution"] = "Number:double";
            metadata["Resolution"] = "Number:double";
            metadata["VisibleRangeMarginTop"] = "Number:double";
            metadata["VisibleRangeMarginBottom"] = "Number:double";
            metadata["VisibleRangeMarginLeft"] = "Number:double";
            metadata["VisibleRangeMarginRight"] = "Number:double";
            metadata["HighlightedTitleSuffix"] = "String";
            metadata["Brush"] = "Brush";
            metadata["ActualBrush"] = "Brush";
            metadata["SelectionBrush"] = "Brush";
            metadata["FocusBrush"] = "Brush";
            metadata["ActualSelectionBrush"] = "Brush";
            metadata["ActualFocusBrush"] = "Brush";
            metadata["SafeActualBrush"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["ActualOutline"] = "Brush";
            metadata["LineJoin"] = "ExportedType:string:PenLineJoin";
            metadata["LineJoin@names"] = "Miter;Bevel;Round";
            metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:SeriesHighlightedValuesDisplayMode";
            metadata["HighlightedValuesDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["ShouldAnimateOnDataSourceSwap"] = "Boolean";
            metadata["Thickness"] = "Number:double";
            metadata["ActualThickness"] = "Number:double";
            metadata["DashArray"] = "DoubleCollection:double";
            metadata["ActualHighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
            metadata["ActualHighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
            metadata["ActualSelectionMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["ActualSelectionMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            // ActualFocusMode reuses the SeriesSelectionMode type, and its @names list matches
            // ActualSelectionMode's list exactly. Editing one list without the other would make
            // two entries for the same type disagree.
            metadata["ActualFocusMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["ActualFocusMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            metadata["ActualHighlightedValuesFadeOpacity"] = "Number:double";
            metadata["HighlightedValuesFadeOpacity"] = "Number:double";
            metadata["ActualHighlightingFadeOpacity"] = "Number:double";
            metadata["HighlightingFadeOpacity"] = "Number:double";
            metadata["IsActualLegendFinancial"] = "Boolean";
            metadata["IsComponentHighlightingModeIgnored"] = "Boolean";
            metadata["IsHighlightingEnabled"] = "Boolean";
            metadata["ShouldShiftOpacityForSafeActualBrush"] = "Boolean";
            metadata["ShouldRemoveHighlightedDataOnLayerHidden"] = "Boolean";
            metadata["ShouldHideAutoCallouts"] = "Boolean";
            metadata["IsDropShadowEnabled"] = "Boolean";
            metadata["ShadowBlur"] = "Number:double";
            metadata["ShadowColor"] = "Color";
            metadata["UseSingleShadow"] = "Boolean";
            metadata["ShadowOffsetX"] = "Number:double";
            metadata["ShadowOffsetY"] = "Number:double";
            metadata["AreaFillOpacity"] = "Number:double";
            metadata["ActualAreaFillOpacity"] = "Number:double";
            metadata["MarkerFillOpacity"] = "Number:double";
            metadata["ActualMarkerFillOpacity"] = "Number:double";
            metadata["IsDefaultToolTipSelected"] = "Boolean";
            metadata["ShowDefaultTooltip"] = "Boolean";
            metadata["VisibleRangeMode"] = "ExportedType:string:SeriesVisibleRangeMode";
            metadata["VisibleRangeMode@names"] = "Auto;ValuesOnly;IncludeReferenceValue";
            metadata["OutlineMode"] = "ExportedType:string:SeriesOutlineMode";
            metadata["OutlineMode@names"] = "Auto;Visible;Collapsed";
            metadata["TransitionInDuration"] = "Number:int";
            metadata["TransitionOutDuration"] = "Number:int";
            metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
            metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["TransitionOutSpeedType"] = "ExportedType:string:TransitionOutSpeedType";
            metadata["TransitionOutSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["LineCap"] = "ExportedType:string:PenLineCap";
            metadata["LineCap@names"] = "Flat;Square;Round;Triangle";
            metadata["MouseOverEnabled"] = "Boolean";
            // CoercionMethodsRef is a DataRef with nothing after the marker, unlike the ::object
            // form used by the other DataRef entries.
            metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
            metadata["ExpectFunctions"] = "Boolean";
            metadata["HitTestMode"] = "ExportedType:string:SeriesHitTestMode";
            metadata["HitTestMode@names"] = "Auto;Computational;ColorEncoded";
            // Shares the SeriesHitTestMode type and the same three names with HitTestMode above.
            metadata["ActualHitTestMode"] = "ExportedType:string:SeriesHitTestMode";
            metadata["ActualHitTestMode@names"] = "Auto;Computational;ColorEncoded";
            metadata["FinalValue"] = "Number:double";
            metadata["PercentChange"] = "Number:double";
            // The text after Collection has three colon-separated parts: here SeriesLayer, then
            // SeriesLayerCollection, then SeriesLayer again.
            metadata["Layers"] = "Collection:SeriesLayer:SeriesLayerCollection:SeriesLayer";
            metadata["ActualLayers"] = "Collection:SeriesLayer:SeriesLayerCollection:SeriesLayer";
            metadata["Opacity"] = "Number:double";
            metadata["Visibility"] = "ExportedType:string:Visibility";
            metadata["Visibility@names"] = "Visible;Collapsed";
            // These two event entries match by name the event-argument types that EnsureMetadata
            // registers as nested types. The text after EventRef:: is the event name in lower
            // camel case.
            metadata["TransitionOutCompletedRef"] = "EventRef::transitionOutCompleted";
            metadata["RenderRequestedRef"] = "EventRef::renderRequested";
            // Must stay the last step. It overwrites the DataSourceRef set earlier in this method,
            // so moving it higher would let the earlier descriptor, which also lists the wf name,
            // win instead.
            RegisterOtherMetadata(metadata);
        }
        /// <summary>
        /// EnsureMetadata must run first so that _metadata is non-null. context.Register runs on
        /// every call, even when EnsureMetadata returned early for a context that had already seen
        /// the table.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.Register("Series", _metadata);
        }
    }
}
