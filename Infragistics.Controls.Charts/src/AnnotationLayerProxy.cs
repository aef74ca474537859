/*
 * Creates crosshair, value, callout and final value annotation layers and sets their properties
 * through plain Series references. Each setter casts the series to the concrete layer type it
 * targets, so the caller must pass a layer of that type or the cast throws InvalidCastException.
 * The create methods return object, so callers can hold layers without the concrete types.
 * MatchesType, IsCalloutLayer and IsDataToolTipLayer let a caller check a series before choosing
 * the setters to call. The class keeps no state, and every method works only on its arguments.
 */
using Infragistics.Windows.DataVisualization;
using System.Windows.Media;
using Infragistics.Windows.DataVisualization.Annotations;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class AnnotationLayerProxy : IAnnotationLayerProxy
    {
        #region members
        #region public

        /// <summary>
        /// Returns the series' own IsAnnotationLayer flag; a null series throws
        /// NullReferenceException.
        /// </summary>
        public bool MatchesType(Series series)
        {
            if (!series.IsAnnotationLayer)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each create call returns a new, unconfigured layer typed as object, so the caller casts
        /// or passes it on as a Series.
        /// </summary>
        public object CreateCrosshairLayer()
        {
            return new CrosshairLayer();
        }

        public object CreateValueLayer()
        {
            return new ValueLayer();
        }

        public object CreateCalloutLayer()
        {
            return new CalloutLayer();
        }

        public object CreateFinalValueLayer()
        {
            return new FinalValueLayer();
        }

        /// <summary>
        /// All crosshair setters cast to CrosshairLayer; a null series passes the cast but throws
        /// NullReferenceException on the assignment.
        /// </summary>
        public void SetCrosshairHorizontalLineVisibility(
            Series series, Visibility value)
        {
            ((CrosshairLayer)series).HorizontalLineVisibility =
                value;
        }

        public void SetCrosshairVerticalLineVisibility(
            Series series, Visibility value)
        {
            ((CrosshairLayer)series).VerticalLineVisibility =
                value;
        }

        public void SetCrosshairHorizontalLineStroke(Series series, Brush value)
        {
            ((CrosshairLayer)series).HorizontalLineStroke = value;
        }

        public void SetCrosshairVerticalLineStroke(Series series, Brush value)
        {
            ((CrosshairLayer)series).VerticalLineStroke = value;
        }

        public void SetCrosshairXAxisForeground(Series series, Brush value)
        {
            ((CrosshairLayer)series).XAxisAnnotationTextColor = value;
        }

        public void SetCrosshairYAxisForeground(Series series, Brush value)
        {
            ((CrosshairLayer)series).YAxisAnnotationTextColor = value;
        }

        public void SetCrosshairXAxisBackground(Series series, Brush value)
        {
            ((CrosshairLayer)series).XAxisAnnotationBackground = value;
        }

        public void SetCrosshairYAxisBackground(Series series, Brush value)
        {
            ((CrosshairLayer)series).YAxisAnnotationBackground = value;
        }

        /// <summary>
        /// Precision values are forwarded unchanged, with no range check here.
        /// </summary>
        public void SetCrosshairYAxisPrecision(Series series, int value)
        {
            ((CrosshairLayer)series).YAxisAnnotationInterpolatedValuePrecision =
                value;
        }

        public void SetCrosshairXAxisPrecision(
            Series series, int value)
        {
            ((CrosshairLayer)series).XAxisAnnotationInterpolatedValuePrecision =
                value;
        }

        /// <summary>
        /// Turns the crosshair's axis annotations on or off; the colour, background and precision
        /// setters above shape those annotations.
        /// </summary>
        public void SetCrosshairOnAxesEnabled(
            Series series, bool value)
        {
            ((CrosshairLayer)series).IsAxisAnnotationEnabled = value;
        }

        public void SetCrosshairUseInterpolation(Series series, bool value)
        {
            ((CrosshairLayer)series).UseInterpolation = value;
        }

        public void SetCrosshairThickness(Series series, double value)
        {
            ((CrosshairLayer)series).Thickness = value;
        }

        /// <summary>
        /// The final value setters cast to FinalValueLayer and style its axis annotation in the
        /// same way as the crosshair ones.
        /// </summary>
        public void SetFinalValuePrecision(Series series, int value)
        {
            ((FinalValueLayer)series).AxisAnnotationInterpolatedValuePrecision = value;
        }

        public void SetFinalValueBackground(Series series, Brush value)
        {
            ((FinalValueLayer)series).AxisAnnotationBackground = value;
        }

        public void SetFinalValueForeground(Series series, Brush value)
        {
            ((FinalValueLayer)series).AxisAnnotationTextColor = value;
        }

        /// <summary>
        /// Member paths are stored as given and are not checked against any data here.
        /// </summary>
        public void SetContentMemberPath(Series series, string value)
        {
            ((CalloutLayer)series).ContentMemberPath = value;
        }

        public void SetCalloutsAllowedPositions(Series series, CalloutPlacementPositionsCollection value)
        {
            ((CalloutLayer)series).AllowedPositions = value;
        }

        public void SetLabelMemberPath(Series series, string value)
        {
            ((CalloutLayer)series).LabelMemberPath = value;
        }

        public void SetXMemberPath(Series series, string value)
        {
            ((CalloutLayer)series).XMemberPath = value;
        }

        public void SetYMemberPath(Series series, string value)
        {
            ((CalloutLayer)series).YMemberPath = value;
        }

        /// <summary>
        /// Links the callout layer to the series it annotates.
        /// </summary>
        public void SetTargetSeries(Series series, Series value)
        {
            ((CalloutLayer)series).TargetSeries = value;
        }

        public void SetCollisionChannel(Series series, string value)
        {
            ((CalloutLayer)series).CollisionChannel = value;
        }

        public void SetIsAutoCalloutBehaviorEnabled(Series series, bool value)
        {
            ((CalloutLayer)series).IsAutoCalloutBehaviorEnabled = value;
        }

        /// <summary>
        /// Maps the flag to an enum value: true gives Greedy and false gives Iterative.
        /// </summary>
        public void SetGreedyCollisionMode(Series series, bool value)
        {
            ((CalloutLayer)series).CalloutCollisionMode = value ?
                CalloutCollisionMode.Greedy : CalloutCollisionMode.Iterative;
        }

        /// <summary>
        /// Maps the flag to an enum value: true gives UseDedicatedLanes and false gives Optimistic.
        /// </summary>
        public void SetUseDedicatedLanes(
            Series series, bool value)
        {
            ((CalloutLayer)series).AutoCalloutVisibilityMode = value ?
                AutoCalloutVisibilityMode.UseDedicatedLanes : AutoCalloutVisibilityMode.Optimistic;
        }

        /// <summary>
        /// The is test returns false for null, so this check does not throw, unlike the setters.
        /// </summary>
        public bool IsCalloutLayer(Series series)
        {
            if (series is CalloutLayer)
            {
                return true;
            }

            return false;
        }

        public bool IsDataToolTipLayer(Series series)
        {
            if (series is DataToolTipLayer)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The add and remove pairs attach the handler to the layer's event and detach it; removal
        /// must pass the same delegate, and removing one that was never added changes nothing.
        /// </summary>
        public void AddCalloutStyleUpdating(Series series, 
            CalloutStyleUpdatingEventHandler raiseEventStyleUpdating)
        {
            ((CalloutLayer)series).CalloutStyleUpdating += raiseEventStyleUpdating;
        }

        public void RemoveCalloutStyleUpdating(Series series,
            CalloutStyleUpdatingEventHandler raiseEventStyleUpdating)
        {
            ((CalloutLayer)series).CalloutStyleUpdating -= raiseEventStyleUpdating;
        }

        public void AddCalloutRenderStyleUpdating(Series series,
            CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating)
        {
            ((CalloutLayer)series).CalloutRenderStyleUpdating += raiseEventStyleUpdating;
        }

        public void RemoveCalloutRenderStyleUpdating(Series series,
            CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating)
        {
            ((CalloutLayer)series).CalloutRenderStyleUpdating -= raiseEventStyleUpdating;
        }

        /// <summary>
        /// Only sets the layer's enable flag; subscribing the handler is a separate call to the add
        /// methods.
        /// </summary>
        public void SetCalloutStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled)
        {
            ((CalloutLayer)series).IsCustomCalloutStyleEnabled = calloutStyleUpdatingEventEnabled;
        }

        public void SetCalloutRenderStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled)
        {
            ((CalloutLayer)series).IsCustomCalloutRenderStyleEnabled = calloutStyleUpdatingEventEnabled;
        }

        /// <summary>
        /// Forwards a named property update to the data tooltip layer, which resolves the name.
        /// </summary>
        public void UpdateDataToolTipPropertyByName(Series series, string propertyName, object value)
        {
            ((DataToolTipLayer)series).UpdatePropertyByName(propertyName, value);
        }
        
        /// <summary>
        /// The ValueLayer setters choose which value the layer marks and whether it shows an axis
        /// annotation.
        /// </summary>
        public void SetValueMode(Series series, ValueLayerValueMode mode)
        {
            ((ValueLayer)series).ValueMode = mode;
        }

        public void SetValueAxisAnnotationEnabled(Series series, bool value)
        {
            ((ValueLayer)series).IsAxisAnnotationEnabled = value;
        }

        /// <summary>
        /// Casts to the AnnotationLayer base, so any annotation layer type can be passed, not just
        /// one of the concrete kinds.
        /// </summary>
        public void SetBrush(Series series, Brush brush)
        {
            ((AnnotationLayer)series).Brush = brush;
        }

        /// <summary>
        /// Copies the array into a new DoubleCollection, for example {4, 2} becomes a collection
        /// holding 4 then 2; an empty array gives an empty collection and a null array throws
        /// NullReferenceException.
        /// </summary>
        public void SetDashArray(Series series, double[] dashArray)
        {
            // A new collection on each call means the layer does not see later changes to the
            // caller's array.
            DoubleCollection collection = new DoubleCollection();
            for (int i = 0; i < dashArray.Length; i++)
            {
                collection.Add(dashArray[i]);
            }
            ((AnnotationLayer)series).DashArray = collection;
        }

        #endregion // public
        #endregion // members
    }
}
