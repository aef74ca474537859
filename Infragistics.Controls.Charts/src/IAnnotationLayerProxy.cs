/*
 * Internal contract through which chart code creates and configures annotation layers. Its Create
 * methods return plain objects, so callers need not know the concrete layer types. MatchesType,
 * IsCalloutLayer and IsDataToolTipLayer test a Series, and each setter takes the target series as
 * its first argument, so a single proxy can configure many layer instances.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	internal interface IAnnotationLayerProxy
	{
		/// <summary>
		/// True when the given series is a layer type this proxy works with, which lets callers
		/// check a series before applying the setters below.
		/// </summary>
		bool MatchesType(Series series);
		void SetCrosshairUseInterpolation(Series series, bool value);
		void SetCrosshairHorizontalLineVisibility(Series series, Visibility value);
		void SetCrosshairHorizontalLineStroke(Series series, Brush value);
		void SetCrosshairVerticalLineStroke(Series series, Brush value);
		void SetCrosshairVerticalLineVisibility(Series series, Visibility value);
		void SetCrosshairXAxisForeground(Series series, Brush value);
		void SetCrosshairXAxisBackground(Series series, Brush value);
		void SetCrosshairYAxisForeground(Series series, Brush value);
		void SetCrosshairYAxisBackground(Series series, Brush value);
		void SetCrosshairXAxisPrecision(Series series, int value);
		void SetCrosshairYAxisPrecision(Series series, int value);
		void SetCrosshairOnAxesEnabled(Series series, bool value);
		void SetCrosshairThickness(Series series, double value);
		void SetFinalValuePrecision(Series series, int value);
		void SetFinalValueForeground(Series series, Brush value);
		void SetFinalValueBackground(Series series, Brush value);
		void SetXMemberPath(Series series, string value);
		void SetYMemberPath(Series series, string value);
		void SetLabelMemberPath(Series series, string value);
		void SetContentMemberPath(Series series, string value);
		/// <summary>
		/// Passes a whole collection of allowed callout placement positions rather than a single
		/// position.
		/// </summary>
		void SetCalloutsAllowedPositions(Series series, CalloutPlacementPositionsCollection value);
		void SetTargetSeries(Series series, Series value);
		void SetCollisionChannel(Series series, string value);
		void SetIsAutoCalloutBehaviorEnabled(Series series, bool value);
		void SetGreedyCollisionMode(Series series, bool value);
		void SetUseDedicatedLanes(Series series, bool value);
		void SetValueMode(Series series, ValueLayerValueMode mode);
		void SetValueAxisAnnotationEnabled(Series series, bool value);
		void SetBrush(Series series, Brush brush);
		void SetDashArray(Series series, double[] dashArray);
		bool IsCalloutLayer(Series series);
		/// <summary>
		/// Each Add has a matching Remove that takes the same handler type, so a subscription made
		/// through the proxy can be undone through it.
		/// </summary>
		void AddCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating);
		void RemoveCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating);
		void AddCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating);
		void RemoveCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating);
		void SetCalloutStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled);
		void SetCalloutRenderStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled);
		bool IsDataToolTipLayer(Series series);
		/// <summary>
		/// Sets a data tooltip setting by name with an object value, so neither the name nor the
		/// value type is checked at compile time.
		/// </summary>
		void UpdateDataToolTipPropertyByName(Series series, string propertyName, object value);
		/// <summary>
		/// These factory methods return object, so a caller must cast the result or pass it on
		/// without compile-time typing.
		/// </summary>
		object CreateCrosshairLayer();
		object CreateValueLayer();
		object CreateCalloutLayer();
		object CreateFinalValueLayer();
	}
}
