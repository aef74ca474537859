/*
 * Turns an axis's automatic and user annotations into label overlays. OnAddAnnotations walks both
 * collections, scales each value to a position on the axis, skips values outside the viewport, and
 * fills the axis's backing rectangles and text blocks at a running slot index. It then sets both
 * counts to the number of slots used. ArrangeAnnotations later finds each annotation text block
 * among the arranged labels to place and rotate its backing. The collection-change handlers
 * subscribe to added annotations and unsubscribe removed ones, and every change marks the owner's
 * labels invalid and re-renders the axis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class AxisAnnotationManager : IAxisAnnotationManager
    {
        [Weak]
        public Axis Owner { get; set; }

        /// <summary>
        /// Auto annotations are added before user annotations, so they take the lower slots and
        /// z-indexes; num carries the next free slot across both loops.
        /// </summary>
        public void OnAddAnnotations(Axis axis)
        {
            int num = 0;
            for (int i = 0; i < axis.AutoAnnotations.Count; i++)
            {
                num = AddAnnotation(axis, axis.AutoAnnotations[i], num);
            }
            for (int j = 0; j < axis.Annotations.Count; j++)
            {
                num = AddAnnotation(axis, axis.Annotations[j], num);
            }
            // Both counts become the number of annotations actually shown in this pass.
            axis.AnnotationBackings.Count = num;
            axis.AnnotationTextBlocks.Count = num;
        }

        /// <summary>
        /// Returns the next free slot: unchanged when the annotation is skipped, otherwise one
        /// higher.
        /// </summary>
        private int AddAnnotation(Axis axis, IAxisAnnotation axisAnnotation, int textBlockCount)
        {
            double d = double.NaN;
            if (axisAnnotation.Value is DateTime)
            {
                d = ((DateTime)axisAnnotation.Value).Ticks;
            }
            else
            {
                d = Convert.ToDouble(axisAnnotation.Value);
            }
            LabelPosition pos = new LabelPosition(axis.ScaleValue(d));
            if (axis.IsCategoryDateTime)
            {
                CategoryAxisBase axis2 = (CategoryAxisBase)(object)axis;
                // In Mode2 the position is shifted by half a category; a category size of 40 moves
                // it by +20, or by -20 on an inverted axis.
                if (axis2.CategoryMode == CategoryMode.Mode2)
                {
                    Rect actualWindowRect = axis.SeriesViewer.ActualWindowRect;
                    Rect viewportRect = axis.ViewportRect;
                    Rect effectiveViewport = axis.GetCurrentEffectiveViewport();
                    double categorySize = axis2.GetCategorySize(actualWindowRect, viewportRect, effectiveViewport);
                    pos.Value += (axis.IsInverted ? (-categorySize * 0.5) : (categorySize * 0.5));
                }
            }
            double num = pos.Value;
            // Positions outside the viewport (Top to Bottom when vertical, Left to Right
            // otherwise) are skipped without using a slot; positions on an edge are kept.
            if (axis.IsVertical)
            {
                if (num > axis.ViewportRect.Bottom || num < axis.ViewportRect.Top)
                {
                    return textBlockCount;
                }
            }
            else if (num > axis.ViewportRect.Right || num < axis.ViewportRect.Left)
            {
                return textBlockCount;
            }

            Rectangle rectangle = axis.AnnotationBackings[textBlockCount];
            TextBlock textBlock = axis.AnnotationTextBlocks[textBlockCount];
            // Each slot uses two z-index layers starting at 100: slot 0 gives 100 to its rectangle
            // and 101 to its text, slot 1 gives 102 and 103, so each text sits above its own
            // backing.
            int zIndex = 100 + textBlockCount * 2;
            textBlockCount++;
            textBlock.Text = axisAnnotation.ResolveLabelValue();
            // Foreground is applied only when set, so a null keeps the text block's current brush,
            // whereas the rectangle's fill, radii, stroke and thickness are copied even when null
            // or NaN.
            if (axisAnnotation.Foreground != null)
            {
                textBlock.Foreground = axisAnnotation.Foreground;
            }
            rectangle.Fill = axisAnnotation.Background;
            rectangle.RadiusX = axisAnnotation.BackgroundCornerRadius;
            rectangle.RadiusY = axisAnnotation.BackgroundCornerRadius;
            rectangle.Stroke = axisAnnotation.Outline;
            rectangle.StrokeThickness = axisAnnotation.StrokeThickness;

            Panel.SetZIndex(rectangle, zIndex);
            Panel.SetZIndex(textBlock, zIndex + 1);

            // The callback runs only if ResetCachedExtent was called since the last check, and the
            // check clears that flag, so each request resets the overlay extent once.
            axisAnnotation.CheckForExtentReset(() =>
                {
                    pos.ResetOverlayExtent = true;
                });
            pos.IsOverlay = true;
            pos.OverlayPadding = axisAnnotation.BackgroundPadding;
            // The position and its text are appended together, so matching entries in
            // LabelPositions and LabelDataContext share an index.
            axis.LabelPositions.Add(pos);
            axis.LabelDataContext.Add(textBlock.Text);
            return textBlockCount;
        }
        public void ArrangeAnnotations(Axis axis, AxisLabelPanelBaseView view, List<FrameworkElement> textBlocks, List<Rect> labelBounds, bool useRotation, double effectiveAngle, double leftMargin, double topMargin, double rightMargin, double bottomMargin)
        {
            // Each annotation text block is looked up in the arranged list from the end, and its
            // index there is also used for LabelPositions and labelBounds; a text block not in the
            // list leaves its backing unarranged.
            for (int i = 0; i < axis.AnnotationTextBlocks.Count; i++)
            {
                Rectangle rectangle = axis.AnnotationBackings[i];
                int num = -1;
                for (int num2 = textBlocks.Count - 1; num2 >= 0; num2--)
                {
                    if (textBlocks[num2] == axis.AnnotationTextBlocks[i])
                    {
                        num = num2;
                        break;
                    }
                }
                if (num == -1)
                {
                    continue;
                }
                // With rotation the backing is arranged and then given the rotation for
                // effectiveAngle; without it, any earlier rotation transform is cleared.
                if (useRotation)
                {
                    view.ArrangeBackingToText(rectangle, axis.AnnotationTextBlocks[i], axis.LabelPositions[num], labelBounds[num], leftMargin, topMargin, rightMargin, bottomMargin);
                    view.SetBackingRotationTransform(rectangle, axis.AnnotationTextBlocks[i], axis.LabelPositions[num], labelBounds[num], leftMargin, topMargin, rightMargin, bottomMargin, effectiveAngle);
                }
                else
                {
                    view.ArrangeBackingToText(rectangle, axis.AnnotationTextBlocks[i], axis.LabelPositions[num], labelBounds[num], leftMargin, topMargin, rightMargin, bottomMargin);
                    view.ClearBackingRotationTransform(rectangle);
                }
            }
        }

        [Weak]
        private void Annotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on a subscribed annotation flags the labels for invalidation and
            // re-renders the owning axis.
            this.Owner.MustInvalidateLabels = true;
            ((Axis)Owner).RenderAxis();
        }
        /// <summary>
        /// Removed items are unsubscribed before added ones are subscribed, so an annotation in
        /// both lists ends up subscribed once; null items are skipped.
        /// </summary>
        private void OnAnnotationsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                for (int i = 0; i < e.OldItems.Count; i++)
                {
                    object obj = e.OldItems[i];
                    if (obj != null)
                    {
                        ((IAxisAnnotation)obj).PropertyChanged -= Annotation_PropertyChanged;
                    }
                }
            }
            if (e.NewItems != null)
            {
                for (int j = 0; j < e.NewItems.Count; j++)
                {
                    object obj2 = e.NewItems[j];
                    if (obj2 != null)
                    {
                        ((IAxisAnnotation)obj2).PropertyChanged += Annotation_PropertyChanged;
                    }
                }
            }
            this.Owner.MustInvalidateLabels = true;
            ((Axis)Owner).RenderAxis();
        }

        #region IAxisAnnotationManager implementation

        public void OnAnnotionsChanged(Axis axis, AxisAnnotationCollection annotations, NotifyCollectionChangedEventArgs e)
        {
            this.OnAnnotationsCollectionChanged((NotifyCollectionChangedEventArgs)e);
        }

        public void OnAnnotionsReset(Axis axis, AxisAnnotationCollection annotations, EventArgs e)
        {
            // Only detaches the handler from the items still in the collection; unlike a change
            // notification, no re-render is requested here.
            foreach (AxisAnnotation axisAnnotation in (IEnumerable)annotations)
            {
                axisAnnotation.PropertyChanged -= Annotation_PropertyChanged;
            }
        }

        public void OnAutoAnnotionsChanged(Axis axis, AxisAnnotationCollection autoAnnotations, NotifyCollectionChangedEventArgs e)
        {
            this.OnAnnotationsCollectionChanged((NotifyCollectionChangedEventArgs)e);
        }

        public void OnAutoAnnotionsReset(Axis axis, AxisAnnotationCollection autoAnnotations, EventArgs e)
        {
            foreach (AxisAnnotation axisAnnotation in (IEnumerable)autoAnnotations)
            {
                axisAnnotation.PropertyChanged -= Annotation_PropertyChanged;
            }
        } 

        #endregion // IAxisAnnotationManager implementation
    }
}
