/*
 * Builds a table that maps each PieChartBaseDescription property name to a compact type-descriptor
 * string, and registers it with a TypeDescriptionContext under the name "PieChartBase". Register
 * is the entry point and calls EnsureMetadata. On first use, EnsureMetadata creates the static
 * dictionary and fills it through FillMetadata, whose last step is RegisterOtherMetadata. The
 * first time a given context is seen, EnsureMetadata marks it and registers the metadata of seven
 * event-argument description types into it. All contexts receive the same dictionary instance,
 * because it lives in one static field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The metadata for the PieChartBase settings.
    /// </summary>
    public class PieChartBaseDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call. After that, the same filled instance is passed
        /// to every context.Register call and is used as the key for the context's HasMetadata and
        /// MarkSeen checks.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Runs as the final step of FillMetadata. Because the dictionary indexer replaces an
        /// existing key instead of throwing, each key written here overrides whatever FillMetadata
        /// stored earlier for it. Each font entry is built by concatenating a parenthesised name
        /// list with a type part; for example, FontSize yields
        /// "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double".
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // TooltipTemplateRef is added only here; FillMetadata writes no entry for it.
            metadata[nameof(PieChartBaseDescription.TooltipTemplateRef)]    = "(w:ToolTip)DataRef:String";
            
            // This replaces the DataSourceRef value that FillMetadata wrote, so the final
            // descriptor has two tags (w and xam) and ends in "DataRef:String" rather than
            // "DataRef::object".
            metadata[nameof(PieChartBaseDescription.DataSourceRef)]         = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
            metadata[nameof(PieChartBaseDescription.FontFamily)]            = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)" + "String";
            metadata[nameof(PieChartBaseDescription.FontSize)]              = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)" + "Number:double";
            metadata[nameof(PieChartBaseDescription.FontStyle)]             = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)" + "String";
            metadata[nameof(PieChartBaseDescription.FontWeight)]            = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)" + "String";
        }


        /// <summary>
        /// Has two separate guards. The first builds the shared dictionary when it is missing. The
        /// second checks whether this particular context has already seen that dictionary, and only
        /// if not does it go on to register the dependent event-argument metadata.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                // Filling happens inside the null check, so later calls reuse the filled
                // dictionary instead of clearing or rebuilding it.
                FillMetadata(_metadata);
            }

            // Returning here skips only the dependent registrations below. Register still calls
            // context.Register afterwards, even for a context that has already seen this
            // dictionary.
            if (context.HasMetadata(_metadata) == true)
                return;

            // The context is marked before the nested Register calls. Any call that comes back
            // into this method with the same context during those calls will therefore stop at the
            // HasMetadata check above.
            context.MarkSeen(_metadata);

            // These seven registrations add the descriptors for the event-argument types into the
            // same context. Each one goes through its own metadata class's Register method.
            LabelClickEventArgsDescriptionMetadata.Register(context);
            SelectedItemChangingEventArgsDescriptionMetadata.Register(context);
            SelectedItemsChangingEventArgsDescriptionMetadata.Register(context);
            SelectedItemChangedEventArgsDescriptionMetadata.Register(context);
            SelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
            SliceClickEventArgsDescriptionMetadata.Register(context);
            SliceEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Each key comes from nameof, so renaming a description property renames its key at
        /// compile time. Each value may start with an optional parenthesised, comma-separated list
        /// of tag:name entries, followed by colon-separated type parts such as "Number:double" or
        /// "ExportedType:string:LabelsPosition". Because the method is internal, other code in the
        /// assembly can use it to fill a different dictionary with these entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[nameof(PieChartBaseDescription.DataSourceRef)]                           = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata[nameof(PieChartBaseDescription.InnerExtent)]                             = "Number:double";
            metadata[nameof(PieChartBaseDescription.ValueMemberPath)]                         = "String";
            metadata[nameof(PieChartBaseDescription.LabelMemberPath)]                         = "String";
            metadata[nameof(PieChartBaseDescription.LegendLabelMemberPath)]                   = "String";
            // Enum-like settings are described as ExportedType over string, and a companion key
            // carries the permitted names. Here "LabelsPosition@names" lists five names separated
            // by semicolons.
            metadata[nameof(PieChartBaseDescription.LabelsPosition)]                          = "ExportedType:string:LabelsPosition";
            metadata[nameof(PieChartBaseDescription.LabelsPosition) + "@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";
            metadata[nameof(PieChartBaseDescription.LabelOuterColor)]                         = "Brush";
            metadata[nameof(PieChartBaseDescription.LabelInnerColor)]                         = "Brush";
            // The Actual-prefixed entries (label colors here, and the brushes, outlines and pixel
            // scaling ratio further down) get the same descriptor as the property they are paired
            // with.
            metadata[nameof(PieChartBaseDescription.ActualLabelOuterColor)]                         = "Brush";
            metadata[nameof(PieChartBaseDescription.ActualLabelInnerColor)]                         = "Brush";
            metadata[nameof(PieChartBaseDescription.LeaderLineVisibility)]                    = "ExportedType:string:Visibility";
            metadata[nameof(PieChartBaseDescription.LeaderLineVisibility) + "@names"] = "Visible;Collapsed";
            metadata[nameof(PieChartBaseDescription.LeaderLineType)]                          = "ExportedType:string:LeaderLineType";
            metadata[nameof(PieChartBaseDescription.LeaderLineType) + "@names"] = "Straight;Arc;Spline";
            metadata[nameof(PieChartBaseDescription.LeaderLineMargin)]                        = "Number:double";
            metadata[nameof(PieChartBaseDescription.OthersCategoryThreshold)]                 = "Number:double";
            metadata[nameof(PieChartBaseDescription.OthersCategoryType)]                      = "ExportedType:string:OthersCategoryType";
            metadata[nameof(PieChartBaseDescription.OthersCategoryType) + "@names"] = "Number;Percent";
            metadata[nameof(PieChartBaseDescription.OthersCategoryText)]                      = "String";
            metadata[nameof(PieChartBaseDescription.ExplodedRadius)]                          = "Number:double";
            metadata[nameof(PieChartBaseDescription.RadiusFactor)]                            = "Number:double";
            metadata[nameof(PieChartBaseDescription.AllowSliceSelection)]                     = "Boolean";
            metadata[nameof(PieChartBaseDescription.AllowSliceExplosion)]                     = "Boolean";
            // A Collection descriptor has four colon-separated parts. Here they are int,
            // IndexCollection and Int32 after the Collection word.
            metadata[nameof(PieChartBaseDescription.ExplodedSlices)]                          = "Collection:int:IndexCollection:Int32";
            metadata[nameof(PieChartBaseDescription.LegendRef)]                               = "(w:Legend,wf:Legend)DataRef::object";
            metadata[nameof(PieChartBaseDescription.LabelExtent)]                             = "Number:double";
            metadata[nameof(PieChartBaseDescription.StartAngle)]                              = "Number:double";
            metadata[nameof(PieChartBaseDescription.SweepDirection)]                          = "ExportedType:string:SweepDirection";
            metadata[nameof(PieChartBaseDescription.SweepDirection) + "@names"] = "Counterclockwise;Clockwise";
            // The parenthesised prefix can also give a dotted member path for one tag. For the w
            // tag, OthersCategoryFill maps to OthersCategoryStyle.Fill, while for the wf tag it
            // keeps its own name.
            metadata[nameof(PieChartBaseDescription.OthersCategoryFill)]                      = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
            metadata[nameof(PieChartBaseDescription.OthersCategoryStroke)]                    = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
            metadata[nameof(PieChartBaseDescription.OthersCategoryStrokeThickness)]           = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
            metadata[nameof(PieChartBaseDescription.OthersCategoryOpacity)]                   = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
            metadata[nameof(PieChartBaseDescription.SelectedSliceFill)]                       = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
            metadata[nameof(PieChartBaseDescription.SelectedSliceStroke)]                     = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata[nameof(PieChartBaseDescription.SelectedSliceStrokeThickness)]            = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata[nameof(PieChartBaseDescription.SelectedSliceOpacity)]                    = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata[nameof(PieChartBaseDescription.Brushes)]                                 = "BrushCollection:string";
            metadata[nameof(PieChartBaseDescription.ActualBrushes)]                                 = "BrushCollection:string";
            metadata[nameof(PieChartBaseDescription.Outlines)]                                = "BrushCollection:string";
            metadata[nameof(PieChartBaseDescription.ActualOutlines)]                                = "BrushCollection:string";
            metadata[nameof(PieChartBaseDescription.LabelFormat)]                             = "String";
            metadata[nameof(PieChartBaseDescription.LabelFormatSpecifiers)]                   = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // Keys suffixed with "@mustSetInCode" hold a semicolon-separated list of platforms for
            // the matching property. The same list is repeated for all four format-specifier
            // collections.
            metadata[nameof(PieChartBaseDescription.LabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(PieChartBaseDescription.OthersLabelFormat)]                       = "String";
            metadata[nameof(PieChartBaseDescription.OthersLabelFormatSpecifiers)]             = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(PieChartBaseDescription.OthersLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(PieChartBaseDescription.LegendLabelFormat)]                       = "String";
            metadata[nameof(PieChartBaseDescription.LegendLabelFormatSpecifiers)]             = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(PieChartBaseDescription.LegendLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(PieChartBaseDescription.LegendOthersLabelFormat)]                 = "String";
            metadata[nameof(PieChartBaseDescription.LegendOthersLabelFormatSpecifiers)]       = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(PieChartBaseDescription.LegendOthersLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(PieChartBaseDescription.LegendItemTemplateRef)]                   = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata[nameof(PieChartBaseDescription.LegendItemBadgeTemplateRef)]              = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata[nameof(PieChartBaseDescription.IsDragInteractionEnabled)]                = "Boolean";
            metadata[nameof(PieChartBaseDescription.IsSurfaceInteractionDisabled)]            = "Boolean";
            metadata[nameof(PieChartBaseDescription.ShouldDisplayMockData)]                   = "Boolean";
            metadata[nameof(PieChartBaseDescription.ShouldUseSkeletonStyleForMockData)]       = "Boolean";
            metadata[nameof(PieChartBaseDescription.LegendEmptyValuesMode)]                   = "ExportedType:string:LegendEmptyValuesMode";
            metadata[nameof(PieChartBaseDescription.LegendEmptyValuesMode) + "@names"] = "AlwaysHidden;AlwaysVisible;ShowWhenNoOthersCategory";
            // MethodRef descriptors have no type part after the word; only the tag mappings before
            // it differ between the two format callbacks.
            metadata[nameof(PieChartBaseDescription.FormatLabelRef)]                          = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata[nameof(PieChartBaseDescription.FormatLegendLabelRef)]                    = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
            metadata[nameof(PieChartBaseDescription.PixelScalingRatio)]                       = "Number:double";
            metadata[nameof(PieChartBaseDescription.ActualPixelScalingRatio)]                       = "Number:double";
            metadata[nameof(PieChartBaseDescription.SelectionMode)]                           = "ExportedType:string:SliceSelectionMode";
            metadata[nameof(PieChartBaseDescription.SelectionMode) + "@names"] = "Manual;Single;Multiple";
            // SelectedItem is the only entry here whose descriptor is the single word "Unknown",
            // with no type parts.
            metadata[nameof(PieChartBaseDescription.SelectedItem)]                            = "Unknown";
            metadata[nameof(PieChartBaseDescription.SelectedItems)]                           = "Collection:object:ObjectCollection:Object";
            metadata[nameof(PieChartBaseDescription.TextStyle)]                               = "String";
            // Nine EventRef entries follow. In each, the text after the double colon is the
            // camelCase event name, for example "labelClick" for LabelClickRef.
            metadata[nameof(PieChartBaseDescription.LabelClickRef)]                           = "EventRef::labelClick";
            metadata[nameof(PieChartBaseDescription.SelectedItemChangingRef)]                 = "EventRef::selectedItemChanging";
            metadata[nameof(PieChartBaseDescription.SelectedItemsChangingRef)]                = "EventRef::selectedItemsChanging";
            metadata[nameof(PieChartBaseDescription.SelectedItemChangedRef)]                  = "EventRef::selectedItemChanged";
            metadata[nameof(PieChartBaseDescription.SelectedItemsChangedRef)]                 = "EventRef::selectedItemsChanged";
            metadata[nameof(PieChartBaseDescription.SliceClickRef)]                                = "EventRef::sliceClick";
            metadata[nameof(PieChartBaseDescription.SliceEnterRef)]                                = "EventRef::sliceEnter";
            metadata[nameof(PieChartBaseDescription.SliceLeaveRef)]                                = "EventRef::sliceLeave";
            metadata[nameof(PieChartBaseDescription.SliceHoverRef)]                                = "EventRef::sliceHover";

            // This must stay last: RegisterOtherMetadata works by overwriting keys, so moving it
            // earlier would let these FillMetadata entries replace its values instead.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Calling EnsureMetadata first guarantees that _metadata is non-null before it is
        /// registered. Registration under "PieChartBase" then happens on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("PieChartBase", _metadata);
        }
    }
}
