/*
 * Lays out the text labels of a horizontal axis panel in one of three ways: wrapped inside a box
 * one category wide, unwrapped and staggered over several rows, or rotated about an anchor by a
 * render transform. Each batch Arrange method walks GetLabels by index and takes positions from
 * the model or from precomputed label bounds. It hands each label to a per-element arrange, which
 * first resolves a TextBlock and applies the model's font.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    internal class HorizontalSmartAxisLabelPanelView : HorizontalAxisLabelPanelBaseView
    {
        protected HorizontalSmartAxisLabelPanel HorizontalSmartAxisModel { get; set; }
        public HorizontalSmartAxisLabelPanelView(HorizontalSmartAxisLabelPanel model) : base(model)
        {
            this.HorizontalSmartAxisModel = model;
        }

        #region Accessed Externally (Cross-View)

        internal Rect GetSeriesViewerViewContainer()
        {
            return this.Model.Axis.SeriesViewer.View.GetContentArea();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// No trimming is done: the full text comes back whatever the available width and margins,
        /// so long labels are left to wrapping, staggering or rotation.
        /// </summary>
        internal override string TrimTextBlock(TextBlock textblock, double availableWidth, double leftMargin, double rightMargin)
        {
            return textblock.Text;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// The size is replaced only when the model's ActualFontSize is zero or more, so a negative
        /// value keeps the block's current size. Style, stretch, line height and weight are read
        /// through .Value, so each must hold a value.
        /// </summary>
        private void SetTextBlockFont(TextBlock tb, FontInfo fontInfo)
        {
            tb.FontFamily = fontInfo.FontFamily;
            if (this.HorizontalSmartAxisModel.ActualFontSize >= 0)
            {
                tb.FontSize = (double)this.HorizontalSmartAxisModel.ActualFontSize;
            }
            tb.FontStyle = fontInfo.FontStyle.Value;
            tb.FontStretch = fontInfo.FontStretch.Value;
            tb.LineHeight = fontInfo.LineHeight.Value;
            tb.FontWeight = fontInfo.FontWeight.Value;
        }

        /// <summary>
        /// Resolves display text by trying, in order, a plain string, a ContentControl whose
        /// template is a bound TextBlock, and the axis Label template applied to the label itself.
        /// It ends with the axis's own GetLabel, falling back to ToString.
        /// </summary>
        internal string GetLabel(object label)
        {
            if (label is string)
            {
                return (string)label;
            }

            ContentControl cc = label as ContentControl;
            if (cc != null && cc.ContentTemplate != null)
            {
                AxisItemDataContext axidc = cc.Content as AxisItemDataContext;
                if (axidc != null)
                {
                    // The template is loaded only to read its Text binding. The binding path is
                    // then evaluated by hand against the data context and formatted with the
                    // binding's StringFormat.
                    TextBlock textblock = cc.ContentTemplate.LoadContent() as TextBlock;
                    if (textblock != null)
                    {
                        BindingExpression bindingExpression = textblock.GetBindingExpression(TextBlock.TextProperty);
                        if (bindingExpression != null && bindingExpression.ParentBinding != null)
                        {
                            PropertyPath path = bindingExpression.ParentBinding.Path;
                            string stringFormat = bindingExpression.ParentBinding.StringFormat;
                            StringFormatter sf = new StringFormatter();
                            sf.FormatString = stringFormat;
                            object prop = StringFormatter.GetPropertyValue(axidc, path.Path);
                            return sf.Format(prop);
                        }
                    }
                }
            }

            // this is the hack for the value axis.
            if (cc == null && this.Model.Axis.Label is DataTemplate)
            {
                TextBlock textblock = ((DataTemplate)this.Model.Axis.Label).LoadContent() as TextBlock;
                if (textblock != null)
                {
                    BindingExpression bindingExpression = textblock.GetBindingExpression(TextBlock.TextProperty);
                    if (bindingExpression != null && bindingExpression.ParentBinding != null)
                    {
                        string path = bindingExpression.ParentBinding.Path.Path;
                        string stringFormat = bindingExpression.ParentBinding.StringFormat;
                        // Here the path is read from the label directly rather than through a
                        // wrapper, so a leading 'Item.' (five characters) is removed: 'Item.Value'
                        // becomes 'Value'.
                        if (path.StartsWith("Item."))
                        {
                            path = path.Remove(0, 5);
                        }
                        StringFormatter sf = new StringFormatter();
                        sf.FormatString = stringFormat;
                        object prop = StringFormatter.GetPropertyValue(label, path);
                        return sf.Format(prop);
                    }
                }
            }

            var result = Model.Axis.GetLabel(label);
            return result as String ?? label.ToString();
        }

        /// <summary>
        /// Picks the TextBlock to style: the element itself when it is one, or, for a
        /// ContentControl on an axis whose Label is a DataTemplate, a new TextBlock loaded from
        /// that template; otherwise null.
        /// </summary>
        private TextBlock ConvertToTextBlock(FrameworkElement element)
        {
            TextBlock textBlock = element as TextBlock;
            if (textBlock != null)
            {
                return textBlock;
            }

            // this is the hack for the value axis.
            ContentControl cc = element as ContentControl;
            if (cc != null && this.Model.Axis.Label is DataTemplate)
            {
                return ((DataTemplate)this.Model.Axis.Label).LoadContent() as TextBlock;
            }

            return null;
        }
        /// <summary>
        /// Places one label upright. With wrapping, the element gets the whole arrange rectangle
        /// and its text wraps within that width. Without wrapping, it sits at the rectangle's
        /// top-left at the TextBlock's desired size, its natural single-line size when the bounds
        /// are unbounded. Clearing RenderTransform below drops any rotation left by an earlier
        /// rotated layout.
        /// </summary>
        internal void ArrangeTextblockWithoutRotation(FrameworkElement element, int index, Rect arrangeBounds, bool useWrapping)
        {
            Rect textBlockBounds;
            TextBlock tb = this.ConvertToTextBlock(element);
            this.SetTextBlockFont(tb, this.HorizontalSmartAxisModel.Font);

            if (useWrapping == true)
            {
                // DO NOT ALLOW TEXTBLOCK TO EXCEED AVAILABLE WIDTH
                tb.TextWrapping = TextWrapping.Wrap;
                element.Measure(arrangeBounds.Size);
                textBlockBounds = new Rect(arrangeBounds.X, arrangeBounds.Y,
                    arrangeBounds.Width, arrangeBounds.Height);
            }
            else
            {
                // NICELY SNUG IT IN THERE (WITH ROTATION)
                tb.TextWrapping = TextWrapping.NoWrap;
                element.Measure(arrangeBounds.Size);
                textBlockBounds = new Rect(arrangeBounds.X, arrangeBounds.Y,
                    tb.DesiredSize.Width, tb.DesiredSize.Height);
            }

            element.VerticalAlignment = VerticalAlignment.Top;
            element.Visibility = Visibility.Visible;
            element.RenderTransform = null;

            element.Arrange(textBlockBounds);
        }

        /// <summary>
        /// Measured without limits on a single line and arranged at the origin, the label is moved
        /// into place only by the transform from SetRotationTransform.
        /// </summary>
        internal void ArrangeTextblockWithRotation(FrameworkElement textBlock, int index, double angle, double anchor,
            FontInfo font, double fontHeight)
        {
            TextBlock tb = this.ConvertToTextBlock(textBlock);
            this.SetTextBlockFont(tb, this.HorizontalSmartAxisModel.Font);
            tb.TextWrapping = TextWrapping.NoWrap;
            textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

            this.SetRotationTransform(textBlock, angle, index, anchor, font, fontHeight);

            textBlock.Visibility = Visibility.Visible;

            textBlock.Arrange(new Rect(0, 0, textBlock.DesiredSize.Width, textBlock.DesiredSize.Height));
        }

        /// <summary>
        /// Builds a translate-then-rotate transform whose Y adds the label viewport's top, the
        /// resolved top margin and TopMargin. For angles in (0, 90], X is the anchor minus half the
        /// font height times sin(angle): at 45 degrees, a 12 unit font and anchor 100 give 100 - 6
        /// × 0.707 ≈ 95.76. Any other angle shifts the text left by its measured width and turns it
        /// by angle + 180; at -45 degrees X is 100 - width + 4.24 and the rotation is 135.
        /// </summary>
        private void SetRotationTransform(FrameworkElement textBlock, double angle, int index, double anchorX, FontInfo font, double fontHeight)
        {
            Point anchor = new Point(anchorX, this.HorizontalSmartAxisModel.TopMargin);
            double correctedY = this.HorizontalSmartAxisModel.LabelViewport.Top + this.HorizontalSmartAxisModel.ResolveTopMargin() + anchor.Y;

            var transformGroup = new TransformGroup();

            var translateTransform = new TranslateTransform();
            var rotateTransform = new RotateTransform();

            if (angle > 0 && angle <= 90)
            {
                translateTransform.X = anchor.X - (fontHeight / 2 * Math.Sin(angle * Math.PI / 180));
                rotateTransform.Angle = angle;
            }
            else
            {
                double textBlockWidth = FontUtil.MeasureStringWidth((textBlock is TextBlock)
                        ? ((TextBlock)textBlock).Text : this.GetLabel(textBlock), font);
                translateTransform.X = anchor.X - textBlockWidth + (fontHeight / 2 * Math.Cos(angle * Math.PI / 180));
                rotateTransform.Angle = angle + 180;
            }

            translateTransform.Y = correctedY;

            // The translation runs first, so this centre is in translated coordinates: the
            // anchor's X, half a font height below the label's top.
            rotateTransform.CenterX = anchor.X;
            rotateTransform.CenterY = correctedY + fontHeight / 2;

            transformGroup.Children.Add(translateTransform);
            transformGroup.Children.Add(rotateTransform);

            textBlock.RenderTransform = transformGroup;
        }

        #endregion

        #region ViewModel Manipulation

        /// <summary>
        /// Centres a box one category wide on each label's position: a position of 200 and a width
        /// of 80 give X = 160. labelBounds supplies only Y and needs an entry for each label.
        /// </summary>
        internal void ArrangeTextBlocksForWrapping(List<Rect> labelBounds, Size labelSize, double availableCategoryWidth)
        {
            int index = 0;
            foreach (FrameworkElement label in this.GetLabels())
            {
                double x = this.HorizontalSmartAxisModel.GetLabelPosition(index) - availableCategoryWidth / 2;
                double y = labelBounds[index].Y;
                double width = availableCategoryWidth;
                double height = labelSize.Height;
                Rect arrangeBounds = new Rect(x, y, width, height);

                this.ArrangeTextblockWithoutRotation(label, index, arrangeBounds, true);
                index++;
            }
        }

        /// <summary>
        /// Each stagger row is one font height lower, cycling by index modulo the level count. With
        /// two levels and a 14 unit font, labels 0, 1 and 2 get offsets 0, 14 and 0.
        /// </summary>
        internal void ArrangeTextblocskWithoutRotation(List<Rect> labelBounds, double fontHeight)
        {
            int index = 0;
            foreach (FrameworkElement textBlock in this.GetLabels())
            {
                double x = labelBounds[index].X;
                double y = labelBounds[index].Y + HorizontalSmartAxisModel.LabelViewport.Top
                    + (fontHeight * (index % this.HorizontalSmartAxisModel.ActualNumberOfStaggerLevels));
                double width = double.PositiveInfinity; ;
                double height = double.PositiveInfinity;
                Rect arrangeBounds = new Rect(x, y, width, height);
                this.ArrangeTextblockWithoutRotation(textBlock, index, arrangeBounds, false);
                index++;
            }
        }

        /// <summary>
        /// An available height of exactly zero collapses every label. Otherwise each label is
        /// rotated by ActualAngle about its own axis position.
        /// </summary>
        internal void ArrangeTextblocksWithRotation(FontInfo font, double fontHeight, double availableHeight)
        {
            if (availableHeight == 0)
            {
                this.HideAllLabels();
            }
            else
            {
                int index = 0;
                foreach (FrameworkElement textBlock in this.GetLabels())
                {
                    this.ArrangeTextblockWithRotation(textBlock, index,
                             HorizontalSmartAxisModel.ActualAngle, this.HorizontalSmartAxisModel.GetLabelPosition(index), font, fontHeight);
                    index++;
                }
            }
        }

        internal void HideAllLabels()
        {
            foreach (FrameworkElement label in this.GetLabels())
            {
                label.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region WrapText

        internal List<string> SplitString(string label, char[] delimiters)
        {
            return new List<string>(FontUtil.SplitString(label, delimiters));
        }

        /// <summary>
        /// Size.Empty is not a zero size: its width and height are negative infinity.
        /// </summary>
        internal Size GetEmptySize()
        {
            return Size.Empty;
        }

        internal double MeasureStringWidth(string text, FontInfo fontInfo)
        {
            return FontUtil.MeasureStringWidth(text, fontInfo);
        }

        /// <summary>
        /// The text is ignored, and the height depends only on the font size, truncated to an int
        /// before the lookup, so 12.5 and 12 give the same result.
        /// </summary>
        internal double MeasureStringHeight(string text, FontInfo fontInfo)
        {
            return this.HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontInfo.FontSize.Value);
        }

        internal double MeasureStringHeight(string text, double fontSize)
        {
            return this.HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontSize);
        }

        internal Rect MeasureString(string text, FontInfo fontInfo)
        {
            double width = FontUtil.MeasureStringWidth(text, fontInfo);
            double height = this.HorizontalSmartAxisModel.FetchFontHeightForFontSize((int)fontInfo.FontSize.Value);
            return new Rect(0, 0, width, height);
        }
        #endregion
    }
}
