/*
 * Builds, on first use, a static table of type descriptors for the RingSeriesBaseDescription
 * properties, and registers it with a TypeDescriptionContext under "RingSeriesBase", the name that
 * RingSeriesBaseDescription.Type returns. Register calls EnsureMetadata, which creates and fills
 * the dictionary through FillMetadata. The last step of FillMetadata, RegisterOtherMetadata, adds
 * font and tooltip entries and replaces DataSourceRef. The first time a context is seen, it is
 * marked and the PropertyUpdatedEventArgs description metadata is registered into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The metadata for the RingSeriesBase settings.
    /// </summary>
    public class RingSeriesBaseDescriptionMetadata
    {
        /// <summary>
        /// Shared by every call and every context. It stays null until the first EnsureMetadata
        /// call, and the same filled instance is then passed to each context.Register call.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Called last by FillMetadata, so each key written here replaces any earlier value.
        /// DataSourceRef therefore ends as "(w:ItemsSource)DataRef:String", with a single tag,
        /// instead of the three-tag DataRef::object form.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata[nameof(RingSeriesBaseDescription.DataSourceRef)]       = "(w:ItemsSource)DataRef:String";
            metadata[nameof(RingSeriesBaseDescription.TooltipTemplateRef)]  = "(w:ToolTip)DataRef:String";
            // The font descriptors are built by concatenating a tag list with a type part.
            // FontFamily, for instance, ends in "String", and FontSize ends in "Number:double".
            metadata[nameof(RingSeriesBaseDescription.FontFamily)]          = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)" + "String" ;
            metadata[nameof(RingSeriesBaseDescription.FontSize)]            = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)" + "Number:double";
            metadata[nameof(RingSeriesBaseDescription.FontStyle)]           = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)" + "String";
            metadata[nameof(RingSeriesBaseDescription.FontWeight)]          = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)" + "String";
        }


        /// <summary>
        /// Creates and fills the dictionary only while it is null. It then registers the dependent
        /// metadata once for each context that has not yet seen this dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }
            
            // Returning here skips only the dependent registration. Register still calls
            // context.Register for this context afterwards.
            if (context.HasMetadata(_metadata) == true)
                return;

            // Marking happens before the nested Register call, so a call that comes back here with
            // the same context stops at the HasMetadata check.
            context.MarkSeen(_metadata);

            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[nameof(RingSeriesBaseDescription.DataSourceRef)]           = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata[nameof(RingSeriesBaseDescription.ValueMemberPath)]         = "String";
            metadata[nameof(RingSeriesBaseDescription.LabelMemberPath)]         = "String";
            metadata[nameof(RingSeriesBaseDescription.LegendLabelMemberPath)]   = "String";
            metadata[nameof(RingSeriesBaseDescription.LabelsPosition)]          = "ExportedType:string:LabelsPosition";
            metadata[nameof(RingSeriesBaseDescription.LabelsPosition) + "@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineVisibility)]    = "ExportedType:string:Visibility";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineVisibility) + "@names"] = "Visible;Collapsed";
            // The four leader-line style entries map, for the w tag, onto members of
            // LeaderLineStyle and keep their own names for the wf tag.
            metadata[nameof(RingSeriesBaseDescription.LeaderLineFill)]          = "(w:LeaderLineStyle.Fill,wf:LeaderLineFill)String";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineStroke)]        = "(w:LeaderLineStyle.Stroke,wf:LeaderLineStroke)String";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineStrokeThickness)] = "(w:LeaderLineStyle.StrokeThickness,wf:LeaderLineStrokeThickness)Number:double";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineOpacity)]       = "(w:LeaderLineStyle.Opacity,wf:LeaderLineOpacity)Number:double";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineType)]          = "ExportedType:string:LeaderLineType";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineType) + "@names"] = "Straight;Arc;Spline";
            metadata[nameof(RingSeriesBaseDescription.LeaderLineMargin)]        = "Number:double";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryThreshold)] = "Number:double";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryType)]      = "ExportedType:string:OthersCategoryType";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryType) + "@names"] = "Number;Percent";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryText)]      = "String";
            metadata[nameof(RingSeriesBaseDescription.LegendRef)]               = "(w:Legend,wf:Legend)DataRef::object";
            metadata[nameof(RingSeriesBaseDescription.FormatLabelRef)]          = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata[nameof(RingSeriesBaseDescription.FormatLegendLabelRef)]    = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
            metadata[nameof(RingSeriesBaseDescription.LabelFormat)]             = "String";
            metadata[nameof(RingSeriesBaseDescription.LabelFormatSpecifiers)]   = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(RingSeriesBaseDescription.LabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(RingSeriesBaseDescription.OthersLabelFormat)]       = "String";
            metadata[nameof(RingSeriesBaseDescription.OthersLabelFormatSpecifiers)]= "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(RingSeriesBaseDescription.OthersLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(RingSeriesBaseDescription.LegendLabelFormat)]       = "String";
            metadata[nameof(RingSeriesBaseDescription.LegendLabelFormatSpecifiers)]= "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(RingSeriesBaseDescription.LegendLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(RingSeriesBaseDescription.LegendOthersLabelFormat)] = "String";
            metadata[nameof(RingSeriesBaseDescription.LegendOthersLabelFormatSpecifiers)]= "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata[nameof(RingSeriesBaseDescription.LegendOthersLabelFormatSpecifiers) + "@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata[nameof(RingSeriesBaseDescription.LabelExtent)]             = "Number:double";
            metadata[nameof(RingSeriesBaseDescription.StartAngle)]              = "Number:double";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryFill)]      = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryStroke)]    = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryStrokeThickness)] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
            metadata[nameof(RingSeriesBaseDescription.OthersCategoryOpacity)]   = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
            metadata[nameof(RingSeriesBaseDescription.SelectedSliceFill)]       = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String" ;
            metadata[nameof(RingSeriesBaseDescription.SelectedSliceStroke)]     = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String" ;
            metadata[nameof(RingSeriesBaseDescription.SelectedSliceStrokeThickness)]= "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata[nameof(RingSeriesBaseDescription.SelectedSliceOpacity)]    = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double" ;
            metadata[nameof(RingSeriesBaseDescription.Brushes)]                 = "BrushCollection:string";
            metadata[nameof(RingSeriesBaseDescription.Outlines)]                = "BrushCollection:string";
            metadata[nameof(RingSeriesBaseDescription.LabelOuterColor)]         = "Brush";
            metadata[nameof(RingSeriesBaseDescription.LabelInnerColor)]         = "Brush";
            metadata[nameof(RingSeriesBaseDescription.IsSurfaceInteractionDisabled)] = "Boolean";
            metadata[nameof(RingSeriesBaseDescription.RadiusFactor)]            = "Number:double";
            // This is the only EventRef entry in the table. Its camelCase event name,
            // propertyUpdated, matches the event-argument metadata that EnsureMetadata registers.
            metadata[nameof(RingSeriesBaseDescription.PropertyUpdatedRef)]      = "EventRef::propertyUpdated";

            // This must stay the final step so that its overwrites, DataSourceRef in particular,
            // take effect.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Runs EnsureMetadata first, so that _metadata is filled before registration. Registration
        /// under "RingSeriesBase" then happens on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("RingSeriesBase", _metadata);
        }
    }
}
