/*
 * Builds and registers the "CalloutLayer" property-type table. FillMetadata first copies in the
 * AnnotationLayerDescriptionMetadata entries and then adds the layer's own entries. The finished
 * table is cached in a static dictionary shared by all contexts. The first time a context sees it,
 * EnsureMetadata registers the metadata of the five callout event-args types that the EventRef
 * entries point to. Two of those register SeriesDescriptionMetadata in turn. Register then adds
 * the constructor and the table under "CalloutLayer", even on calls where EnsureMetadata returned
 * early.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
  /// <summary>
  /// This class provides metadata regarding the CalloutLayerDescription class.
  /// </summary>
  public  class CalloutLayerDescriptionMetadata
  {
    #region Properties
    #endregion

    /// <summary>
    /// Holds the inherited annotation-layer entries plus the callout entries; it is filled once and
    /// never cleared.
    /// </summary>
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      // A context that has already seen this table skips the five event-args registrations below.
      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
      // Order: the style, render style, content, label and series-selecting metadata are
      // registered in that order, each through its own EnsureMetadata guard.
      CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context);CalloutRenderStyleUpdatingEventArgsDescriptionMetadata.Register(context);CalloutContentUpdatingEventArgsDescriptionMetadata.Register(context);CalloutLabelUpdatingEventArgsDescriptionMetadata.Register(context);CalloutSeriesSelectingEventArgsDescriptionMetadata.Register(context);} internal static void FillMetadata(Dictionary<string, string> metadata)
    {

      // Called before the layer's own assignments, so any key both tables define ends up with the
      // layer's value.
      AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
      // Keys ending in "@names" hold the semicolon-separated names allowed for the key before
      // them. For example, AllowedPositions@names lists eight positions, and
      // HighlightedValueLabelMode@names lists four modes.
      metadata["LabelMemberPath"] = "String";metadata["XMemberPath"] = "String";metadata["YMemberPath"] = "String";metadata["KeyMemberPath"] = "String";metadata["IsCalloutOffsettingEnabled"] = "Boolean";metadata["ContentMemberPath"] = "String";metadata["TargetSeriesName"] = "String";metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";metadata["CollisionChannel"] = "String";metadata["AllowedPositions"] = "Collection:string:CalloutPlacementPositionsCollection:CalloutPlacementPositions";metadata["AllowedPositions@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";metadata["IsAutoCalloutBehaviorEnabled"] = "Boolean";metadata["UseInterpolatedValueForAutoCalloutLabels"] = "Boolean";metadata["UseSeriesColorForOutline"] = "Boolean";metadata["UseValueForAutoCalloutLabels"] = "Boolean";metadata["HighlightedValueLabelMode"] = "ExportedType:string:HighlightedValueLabelMode";metadata["HighlightedValueLabelMode@names"] = "Auto;PreferOriginal;PreferHighlighted;LabelBoth";metadata["AutoCalloutVisibilityMode"] = "ExportedType:string:AutoCalloutVisibilityMode";metadata["AutoCalloutVisibilityMode@names"] = "Auto;Normal;DedicatedLanes";metadata["CalloutCornerRadius"] = "Number:double";metadata["IsCustomCalloutStyleEnabled"] = "Boolean";metadata["IsCustomCalloutRenderStyleEnabled"] = "Boolean";metadata["AutoCalloutLabelPrecision"] = "Number:int";metadata["CalloutTextColor"] = "Brush";metadata["CalloutBackground"] = "Brush";metadata["CalloutInterpolatedValuePrecision"] = "Number:int";metadata["CalloutOutline"] = "Brush";metadata["CalloutLeaderBrush"] = "Brush";metadata["CalloutPaddingLeft"] = "Number:double";metadata["CalloutPaddingTop"] = "Number:double";metadata["CalloutPaddingRight"] = "Number:double";metadata["CalloutPaddingBottom"] = "Number:double";metadata["CalloutCollisionMode"] = "ExportedType:string:CalloutCollisionMode";metadata["CalloutCollisionMode@names"] = "Auto;SimulatedAnnealing;Greedy;GreedyCenterOfMass";metadata["CalloutPositionPadding"] = "Number:double";metadata["CalloutStrokeThickness"] = "Number:double";metadata["TextStyle"] = "String";metadata["CalloutStyleUpdatingRef"] = "EventRef::calloutStyleUpdating";metadata["CalloutRenderStyleUpdatingRef"] = "EventRef::calloutRenderStyleUpdating";metadata["CalloutContentUpdatingRef"] = "EventRef::calloutContentUpdating";metadata["CalloutLabelUpdatingRef"] = "EventRef::calloutLabelUpdating";metadata["CalloutSeriesSelectingRef"] = "EventRef::calloutSeriesSelecting";    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);      context.RegisterDescriptionConstructor("CalloutLayer",
      () => new CalloutLayerDescription());
      // The table passed here includes the inherited entries as well as the layer's own.
      context.Register("CalloutLayer", _metadata);
    }
  }
}
