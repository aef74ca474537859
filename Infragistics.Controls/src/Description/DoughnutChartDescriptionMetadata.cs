/*
 * Builds the name-to-type table for the doughnut chart description and registers it with a
 * TypeDescriptionContext. Register calls EnsureMetadata first, which fills the static dictionary
 * on first use. For a context that has not yet seen that dictionary, EnsureMetadata marks it seen
 * and registers the event-args metadata for the two events. Register then adds a
 * DoughnutChartDescription constructor and the dictionary under "DoughnutChart".
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Web;
namespace Infragistics.Controls.Description
{
   public class DoughnutChartDescriptionMetadata 
   {
      /// <summary>
      /// Created once and then shared by every context passed to Register.
      /// </summary>
      static System.Collections.Generic.Dictionary<string, string> _metadata;

      private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
      {
         // These entries are added after the typed property entries in FillMetadata, so if a key
         // repeated, the value set here would win.
         metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
         metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDoughnutChart";
         metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
         metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
         metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
      }

      static void EnsureMetadata(TypeDescriptionContext context)
      {
         if (_metadata == null)
         {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
         }

         // Returning here keeps a second Register call with the same context from registering the
         // event-args metadata again.
         if (context.HasMetadata(_metadata))
         {
            return;
         }

         context.MarkSeen(_metadata);
         // These registrations supply metadata for the types behind the two EventRef entries added
         // in FillMetadata.
         Infragistics.Controls.Description.SliceClickEventArgsDescriptionMetadata.Register(context);
         Infragistics.Controls.Description.HoleDimensionsChangedEventArgsDescriptionMetadata.Register(context);
      }

      internal static void FillMetadata(Dictionary<string, string> metadata)
      {
         metadata["AllowSliceSelection"] = "Boolean";
         metadata["IsSurfaceInteractionDisabled"] = "Boolean";
         metadata["AllowSliceExplosion"] = "Boolean";
         metadata["Series"] = "Collection:RingSeriesBase:RingSeriesCollection:RingSeriesBase";
         metadata["InnerExtent"] = "Number:double";
         metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
         metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
         metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
         metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
         metadata["PixelScalingRatio"] = "Number:double";
         metadata["ActualPixelScalingRatio"] = "Number:double";
         // EventRef entries use the "Ref" property name as the key and the client event name after
         // "::".
         metadata["SliceClickRef"] = "EventRef::sliceClick";
         metadata["HoleDimensionsChangedRef"] = "EventRef::holeDimensionsChanged";
         RegisterOtherMetadata(metadata);
      }

      public static void Register(TypeDescriptionContext context)
      {
         EnsureMetadata(context);
         // The factory lambda builds a new, unset description on each call instead of sharing one
         // instance.
         context.RegisterDescriptionConstructor("DoughnutChart", () => { return new DoughnutChartDescription(); });
         context.Register("DoughnutChart", _metadata);
      }
   }

} //namespace Infragistics.Controls.Description
