/*
 * Holds the configurable state of a doughnut chart as plain properties. Every setter stores the
 * value and then calls MarkDirty with the property's own name, which is the same key
 * DoughnutChartDescriptionMetadata uses for that property's type entry. The ClientName attributes
 * give the camel-case names these properties carry on the client side. Type always returns
 * "DoughnutChart", the key under which the metadata class registers this description's
 * constructor.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Web;
namespace Infragistics.Controls.Description
{
   [DontHideAttribute]
   [DontObfuscate]
   public class DoughnutChartDescription : Description
   {
      /// <summary>
      /// Backing fields for the properties below; writing a field directly skips MarkDirty, so
      /// changes should go through the properties.
      /// </summary>
      private string _background;
      private bool _allowSliceSelection;
      private bool _isSurfaceInteractionDisabled;
      private bool _allowSliceExplosion;
      private RingSeriesBaseDescription[] _series;
      private double _innerExtent;
      private string _selectedSliceFill;
      private string _selectedSliceStroke;
      private double _selectedSliceStrokeThickness;
      private double _selectedSliceOpacity;
      private double _pixelScalingRatio;
      private double _actualPixelScalingRatio;
      private string _sliceClick;
      private string _holeDimensionsChanged;


      public string Background
      {
         get { return this._background; }
         set { this._background = value; 
            // MarkDirty is called even when the new value equals the old one, so any assignment
            // counts as a change.
            MarkDirty("Background"); }
      }

      /// <summary>
      /// The string must stay equal to the "DoughnutChart" key passed to
      /// RegisterDescriptionConstructor and Register, or this description would not match its
      /// registered metadata.
      /// </summary>
      public virtual string Type {
         get { return "DoughnutChart"; }
      }

      /// <summary>
      /// Nothing is initialized here, so doubles start at 0, the bools at false, and the strings
      /// and Series at null.
      /// </summary>
      public DoughnutChartDescription()
      {
      }

      [ClientName("allowSliceSelection")]
      public bool AllowSliceSelection
      {
         get { return this._allowSliceSelection; }
         set { this._allowSliceSelection = value; this.MarkDirty("AllowSliceSelection"); }
      }

      [ClientName("isSurfaceInteractionDisabled")]
      public bool IsSurfaceInteractionDisabled
      {
         get { return this._isSurfaceInteractionDisabled; }
         set { this._isSurfaceInteractionDisabled = value; this.MarkDirty("IsSurfaceInteractionDisabled"); }
      }

      [ClientName("allowSliceExplosion")]
      public bool AllowSliceExplosion
      {
         get { return this._allowSliceExplosion; }
         set { this._allowSliceExplosion = value; this.MarkDirty("AllowSliceExplosion"); }
      }

      [ClientName("series")]
      public RingSeriesBaseDescription[] Series
      {
         get { return this._series; }
         // Only reassigning the array calls MarkDirty; replacing an element inside the existing
         // array leaves nothing marked.
         set { this._series = value; this.MarkDirty("Series"); }
      }

      [ClientName("innerExtent")]
      public double InnerExtent
      {
         get { return this._innerExtent; }
         // The value is stored as given, with no range check on the double.
         set { this._innerExtent = value; this.MarkDirty("InnerExtent"); }
      }

      [ClientName("selectedSliceFill")]
      public string SelectedSliceFill
      {
         get { return this._selectedSliceFill; }
         set { this._selectedSliceFill = value; this.MarkDirty("SelectedSliceFill"); }
      }

      [ClientName("selectedSliceStroke")]
      public string SelectedSliceStroke
      {
         get { return this._selectedSliceStroke; }
         set { this._selectedSliceStroke = value; this.MarkDirty("SelectedSliceStroke"); }
      }

      [ClientName("selectedSliceStrokeThickness")]
      public double SelectedSliceStrokeThickness
      {
         get { return this._selectedSliceStrokeThickness; }
         set { this._selectedSliceStrokeThickness = value; this.MarkDirty("SelectedSliceStrokeThickness"); }
      }

      [ClientName("selectedSliceOpacity")]
      public double SelectedSliceOpacity
      {
         get { return this._selectedSliceOpacity; }
         set { this._selectedSliceOpacity = value; this.MarkDirty("SelectedSliceOpacity"); }
      }

      [ClientName("pixelScalingRatio")]
      public double PixelScalingRatio
      {
         get { return this._pixelScalingRatio; }
         set { this._pixelScalingRatio = value; this.MarkDirty("PixelScalingRatio"); }
      }

      [ClientName("actualPixelScalingRatio")]
      public double ActualPixelScalingRatio
      {
         get { return this._actualPixelScalingRatio; }
         // Like PixelScalingRatio, this can be set freely and is marked dirty the same way.
         set { this._actualPixelScalingRatio = value; this.MarkDirty("ActualPixelScalingRatio"); }
      }

      [NativeProperty]
      [ClientName("sliceClickRef")]
      public string SliceClickRef
      {
         get { return this._sliceClick; }
         // The dirty name is "SliceClickRef", not the field name, to match the "SliceClickRef"
         // metadata key whose type is EventRef for sliceClick.
         set { this._sliceClick = value; MarkDirty("SliceClickRef"); }
      }

      [NativeProperty]
      [ClientName("holeDimensionsChangedRef")]
      public string HoleDimensionsChangedRef
      {
         get { return this._holeDimensionsChanged; }
         // Marked under "HoleDimensionsChangedRef", matching the EventRef metadata entry for
         // holeDimensionsChanged.
         set { this._holeDimensionsChanged = value; MarkDirty("HoleDimensionsChangedRef"); }
      }
   }
}
