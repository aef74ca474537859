/*
 * Internal contract for managing an axis's annotations. It reacts to changes and resets of both
 * the automatic and the regular annotation collections, and adds annotations to an axis.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal interface IAxisAnnotationManager
	{
		Axis Owner { get; set; }
		void OnAutoAnnotionsChanged(Axis axis, AxisAnnotationCollection autoAnnotations, NotifyCollectionChangedEventArgs e);
		void OnAutoAnnotionsReset(Axis axis, AxisAnnotationCollection autoAnnotations, EventArgs e);
		void OnAnnotionsChanged(Axis axis, AxisAnnotationCollection annotations, NotifyCollectionChangedEventArgs e);
		void OnAnnotionsReset(Axis axis, AxisAnnotationCollection annotations, EventArgs e);
		void OnAddAnnotations(Axis axis);
		/// <summary>
		/// Takes the panel's text elements and label bounds together with the rotation flag, the
		/// angle and the four margins, so annotation layout can follow the label layout.
		/// </summary>
		void ArrangeAnnotations(Axis axis, AxisLabelPanelBaseView view, List<FrameworkElement> textBlocks, List<Rect> labelBounds, bool useRotation, double effectiveAngle, double leftMargin, double topMargin, double rightMargin, double bottomMargin);
	}
}
