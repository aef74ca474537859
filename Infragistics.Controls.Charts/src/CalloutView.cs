/*
 * Draws one callout as a Grid holding a leader Line under a Border that wraps a TextBlock, both
 * aligned top-left. Setting Content or TargetPoint re-measures the box.
 * CalloutViewHelper.UpdateLeader then places the line, and the Thickness it returns becomes the
 * border's margin, which offsets the box from the line. The style properties pass straight through
 * to the border, the text or the line. GetSize measures without leaving visibility changed.
 * SetContext binds one reusable DataContext, and Export rebuilds the border as a Rectangle for the
 * visual data manager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Media.Animation;


namespace Infragistics.Controls.Charts
{
    internal class CalloutView : Grid
    {
        public CalloutView()
        {
            // The line is added before the border, so the Grid draws the box on top of the leader.
            this._line = new Line();
            this._line.IsHitTestVisible = false;
            this._line.Stroke = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
            this._line.StrokeThickness = 2;
            this.Children.Add(this._line);
            

            var text = new TextBlock();
            var border = new Border();
            border.Child = text;
            this.Children.Add(border);

            this._text = text;
            // The text and the line ignore hit tests, so pointer input reaches the border or the
            // elements beneath.
            _text.IsHitTestVisible = false;
            _text.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            _text.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            this._border = border;
            _border.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            _border.VerticalAlignment = System.Windows.VerticalAlignment.Top;
        }

        TextBlock _text;
        Border _border;
        Line _line;
        Point _targetPoint = new Point(0, 0);
        /// <summary>
        /// NaN until PositionUpdated records the position set by the layer view.
        /// </summary>
        double _x = Double.NaN;
        double _y = Double.NaN;
        /// <summary>
        /// Kept separately so the getter returns the single uniform value, not a CornerRadius
        /// structure.
        /// </summary>
        double _cornerRadius = 0.0;

        #region Data Binding

        DataContext _context;

        #endregion Data Binding

        #region Properties

        /// <summary>
        /// The getter returns the displayed string, not the object that was set. Setting null
        /// stores "", so reading back after a null gives "".
        /// </summary>
        public object Content
        {
            get { return _text.Text; }
            set
            {
                string s = value != null ? value.ToString() : "";
                // Unchanged text skips re-measuring and repositioning the leader.
                if (!object.Equals(_text.Text, s))
                {
                    _text.Text = s;

                    _text.InvalidateMeasure();
                    // Measuring against infinite space yields the text's unconstrained natural
                    // size, which both size calculations below depend on.
                    _text.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));

                    double tempCalloutHeight = _text.DesiredSize.Height + this._border.Padding.Top + this._border.Padding.Bottom;
                    double tempCalloutWidth = _text.DesiredSize.Width + this._border.Padding.Left + this._border.Padding.Right;

                    // Box size is text plus padding, for example 40x12 text with padding 5 gives
                    // 50x22. The target point and this size go to UpdateLeader, which updates the
                    // line and returns the border margin.
                    Thickness t = CalloutViewHelper.UpdateLeader(this.TargetPoint, tempCalloutWidth, tempCalloutHeight, _line);

                    this._border.Margin = t;

                }
            }
        }

        public Point TargetPoint
        {
            get
            {
                return this._targetPoint;
            }
            set
            {
                if (!this._targetPoint.Equals(value))
                {
                    // The box size comes from the last measured DesiredSize, so it is only correct
                    // once Content or GetSize has measured the text.
                    double calloutHeight = _text.DesiredSize.Height + this._border.Padding.Top + this._border.Padding.Bottom;
                    double calloutWidth = _text.DesiredSize.Width + this._border.Padding.Left + this._border.Padding.Right;
                    this._targetPoint = value;
                    Thickness t = CalloutViewHelper.UpdateLeader(TargetPoint, calloutWidth, calloutHeight, _line);
                    this._border.Margin = t;
                }
            }
        }

        public Brush CalloutTextColor
        {
            get { return (Brush)this._text.GetValue(TextBlock.ForegroundProperty); }
            set { this._text.SetValue(TextBlock.ForegroundProperty, value); }
        }

        public Brush CalloutOutline
        {
            get
            {
                return _border.BorderBrush;
            }
            set
            {
                _border.BorderBrush = value;
            }
        }

        public Brush CalloutLeaderBrush
        {
            get
            {
                return this._line.Stroke;
            }
            set
            {
                _line.Stroke = value;
            }
        }

        public Brush CalloutBackground
        {
            get
            {
                return this._border.Background;
            }
            set
            {
                _border.Background = value;
            }
        }

        public double CalloutStrokeThickness
        {
            get
            {
                // The getter reports only the top edge, because the setter always applies a
                // uniform thickness.
                return this._border.BorderThickness.Top;
            }
            set
            {
                _border.BorderThickness = new Thickness(value);
            }
        }

        public Thickness CalloutPadding
        {
            get
            {
                return this._border.Padding;
            }
            set
            {
                this._border.Padding = value;
            }
        }

        public double CalloutCornerRadius
        {
            get
            {
                return this._cornerRadius;
            }
            set
            {
                this._cornerRadius = value;
                this._border.CornerRadius = new CornerRadius(this._cornerRadius);
            }
        }

        #endregion

        #region Test For Desired Size
        /// <summary>
        /// A collapsed view is switched to Hidden for the measure and then restored to its earlier
        /// visibility.
        /// </summary>
        public Size GetSize()
        {
            Visibility prevViz = this.Visibility;
            if (prevViz == System.Windows.Visibility.Collapsed)
                this.Visibility = System.Windows.Visibility.Hidden;

            this._text.InvalidateMeasure();
            this._text.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            Size ds = this._text.DesiredSize;
            // The result counts the padding but not the border thickness or the margin, matching
            // the calculation in the Content setter.
            Size result = new Size(ds.Width + this._border.Padding.Left + this._border.Padding.Right, ds.Height + this._border.Padding.Top + this._border.Padding.Bottom);
            this.Visibility = prevViz;
            return result;
        }
        #endregion

        #region Position

        /// <summary>
        /// The DataContext is created once and shared by the border and the text. Later calls only
        /// change Series and Item, so existing bindings pick up the new values. The wrapper is
        /// dereferenced, so it must not be null, and its Label, if present, gets the same context.
        /// </summary>
        public void SetContext(Series series, CalloutAnnotationWrapper wrapper, object context)
        {
            if (this._context == null)
            {
                this._context = new DataContext();
                this._border.DataContext = this._context;
                this._text.DataContext = this._context;
            }

            this._context.Series = series;
            this._context.Item = context;

            if (wrapper.Label != null)
            {
                wrapper.Label.Data = this._context;
            }
        }

        public void PositionUpdated(double x, double y)
        {
            this._x = x;
            this._y = y;
        }

#endregion Position

        /// <summary>
        /// The exported Rectangle copies the border's actual size, fill, stroke and top thickness.
        /// Its position is the view's Canvas.Left and Canvas.Top, plus the border margin as a
        /// separate offset.
        /// </summary>
        public void Export(CalloutLayer layer, FontInfo font, object svd)
        {
            var border = new System.Windows.Shapes.Rectangle();
            border.Width = this._border.ActualWidth;
            border.Height = this._border.ActualHeight;
            border.Fill = this._border.Background;
            border.Stroke = this._border.BorderBrush;
            border.StrokeThickness = this._border.BorderThickness.Top;
            layer.SeriesVisualDataManager.ExportCalloutData(Canvas.GetLeft(this), Canvas.GetTop(this), this._border.Margin.Left, this._border.Margin.Top, svd, border, _text, font, (this._line), "callout", new [] { "Main", "Callout" });

        }
    }
}
