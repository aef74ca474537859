/*
 * Chooses a brush from the scale's Brushes list by placing a data value between a minimum and a
 * maximum. The three public entry points take the value and the fallback bounds from different
 * places: a column index, a column plus a raw value, or explicit bounds. Each resolves its bounds
 * the same way and then calls GetInterpolatedBrushLogarithmic, which can map everything to log
 * space before GetInterpolatedBrushLinear turns the position into a fractional brush index. The
 * logarithmic settings are read from cached fields that PropertyUpdatedOverride keeps in step.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Resources;

    public class ValueBrushScale : BrushScale
    {
        internal const string MinimumValuePropertyName = "MinimumValue";
        internal const string MaximumValuePropertyName = "MaximumValue";
        internal const string IsLogarithmicPropertyName = "IsLogarithmic";
        /// <summary>
        /// Cached copy of IsLogarithmic read during interpolation; it changes only in
        /// PropertyUpdatedOverride, so it starts false to match the property default.
        /// </summary>
        bool _currentIsLogarithmic = false;
        internal const string LogarithmBasePropertyName = "LogarithmBase";
        /// <summary>
        /// Cached copy of LogarithmBase, starting at 10 like the property default; zero or below
        /// makes interpolation fall back to linear.
        /// </summary>
        int _currentLogarithmBase = 10;

        public ValueBrushScale()
            : base()
        {}

        /// <summary>
        /// The NaN default means no explicit bound, so the brush methods use the data's minimum
        /// instead; the change callback forwards old and new values through RaisePropertyChanged.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register(
            MinimumValuePropertyName, typeof(double), typeof(ValueBrushScale),
            new PropertyMetadata(double.NaN, (o, e) =>
                ((ValueBrushScale)o).RaisePropertyChanged(
                    MinimumValuePropertyName,
                    (double)e.OldValue,
                    (double)e.NewValue)
                ));
        /// <summary>
        /// Gets or sets the minimum value used for the brush scale.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double MinimumValue
        {
            get
            {
                return (double)this.GetValue(MinimumValueProperty);
            }
            set
            {
                this.SetValue(MinimumValueProperty, value);
            }
        }

        /// <summary>
        /// Same NaN default as MinimumValue; a NaN or infinite maximum is replaced by the data's
        /// maximum.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register(
            MaximumValuePropertyName, typeof(double), typeof(ValueBrushScale),
            new PropertyMetadata(double.NaN, (o, e) =>
                ((ValueBrushScale)o).RaisePropertyChanged(
                    MaximumValuePropertyName,
                    (double)e.OldValue,
                    (double)e.NewValue)
                ));
        /// <summary>
        /// Gets or sets the maximum value used for the brush scale.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double MaximumValue
        {
            get
            {
                return (double)this.GetValue(MaximumValueProperty);
            }
            set
            {
                this.SetValue(MaximumValueProperty, value);
            }
        }

        public static readonly DependencyProperty IsLogarithmicProperty = DependencyProperty.Register(
            IsLogarithmicPropertyName, typeof(bool), typeof(ValueBrushScale),
            new PropertyMetadata(false, (o, e) =>
                ((ValueBrushScale)o).RaisePropertyChanged(
                    IsLogarithmicPropertyName,
                    (bool)e.OldValue,
                    (bool)e.NewValue)
                ));
        /// <summary>
        /// Gets or sets whether or not a logarithmic scale is used.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsLogarithmic
        {
            get
            {
                return (bool)this.GetValue(IsLogarithmicProperty);
            }
            set
            {
                this.SetValue(IsLogarithmicProperty, value);
            }
        }

        /// <summary>
        /// Only values above zero enable the logarithmic path in GetInterpolatedBrushLogarithmic.
        /// </summary>
        public static readonly DependencyProperty LogarithmBaseProperty = DependencyProperty.Register(
            LogarithmBasePropertyName, typeof(int), typeof(ValueBrushScale),
            new PropertyMetadata(10, (o, e) =>
                ((ValueBrushScale)o).RaisePropertyChanged(
                    LogarithmBasePropertyName,
                    (int)e.OldValue,
                    (int)e.NewValue)
                ));
        /// <summary>
        /// Gets or sets what value is used as the base of the logarithm when using logarithmic scaling.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public int LogarithmBase
        {
            get
            {
                return (int)this.GetValue(LogarithmBaseProperty);
            }
            set
            {
                this.SetValue(LogarithmBaseProperty, value);
            }
        }

        /// <summary>
        /// Maps the column entry at index to a brush; returns null for a missing column, no
        /// brushes, or an index outside the column.
        /// </summary>
        [TSSuppressWidgetMember]
        public virtual Brush GetBrushByIndex(int index, IFastItemColumn<double> FillColumn)
        {
            if (FillColumn == null || this.Brushes == null || this.Brushes.Count == 0 ||
                index < 0 || index >= FillColumn.Count)
            {
                return null;
            }

            if (FillColumn.Count == 0)
            {
                return this.Brushes[0];
            }

            // An unset (NaN) or infinite MinimumValue or MaximumValue falls back to the column's
            // own Minimum and Maximum.
            double min = (double.IsNaN(this.MinimumValue) || double.IsInfinity(this.MinimumValue)) ? FillColumn.Minimum : this.MinimumValue;
            double max = (double.IsNaN(this.MaximumValue) || double.IsInfinity(this.MaximumValue)) ? FillColumn.Maximum : this.MaximumValue;

            double val = FillColumn[index];
            // With equal bounds the range has no width, so only a value exactly at that bound gets
            // a brush, and it is the first brush.
            if (min == max)
            {
                if (val != min)
                {
                    return null;
                }
                else
                {
                    return this.Brushes[0];
                }
            }

            return this.GetInterpolatedBrushLogarithmic(min, max, val);
        }

        /// <summary>
        /// Maps a caller-supplied value rather than a column entry; the column only supplies
        /// fallback bounds.
        /// </summary>
        [TSSuppressWidgetMember]
        public virtual Brush GetBrushByValue(double value, IFastItemColumn<double> FillColumn)
        {
            if (FillColumn == null || this.Brushes == null || this.Brushes.Count == 0)
            {
                return null;
            }
            // A column with zero or one item always yields the first brush, before any bounds
            // check on value.
            if (FillColumn.Count <= 1)
            {
                return this.Brushes[0];
            }

            double min = (double.IsNaN(this.MinimumValue) || double.IsInfinity(this.MinimumValue)) ? FillColumn.Minimum : this.MinimumValue;
            double max = (double.IsNaN(this.MaximumValue) || double.IsInfinity(this.MaximumValue)) ? FillColumn.Maximum : this.MaximumValue;

            // Values outside the resolved bounds get no brush.
            if (value < min)
            {
                return null;
            }
            if (value > max)
            {
                return null;
            }

            return this.GetInterpolatedBrushLogarithmic(min, max, value);
        }

        /// <summary>
        /// Like GetBrushByValue, but the fallback bounds are passed directly, so no column is
        /// needed; a NaN value returns null.
        /// </summary>
        [TSSuppressWidgetMember]
        public virtual Brush GetBrushByRange(double value, double fillColumnMin, double fillColumnMax)
        {
            if (this.Brushes == null || this.Brushes.Count == 0 || double.IsNaN(value))
            {
                return null;
            }

            // A single brush is returned for any non-NaN value, even one outside the bounds.
            if (this.Brushes.Count == 1)
            {
                return this.Brushes[0];
            }

            double min = (double.IsNaN(this.MinimumValue) || double.IsInfinity(this.MinimumValue)) ? fillColumnMin : this.MinimumValue;
            double max = (double.IsNaN(this.MaximumValue) || double.IsInfinity(this.MaximumValue)) ? fillColumnMax : this.MaximumValue;

            // The fallback bounds can be NaN, and any comparison with NaN is false, so the
            // explicit IsNaN checks are what reject them.
            if (double.IsNaN(min) || value < min)
            {
                return null;
            }
            if (double.IsNaN(max) || value > max)
            {
                return null;
            }

            return this.GetInterpolatedBrushLogarithmic(min, max, value);
        }

        private Brush GetInterpolatedBrushLogarithmic(double min, double max, double value)
        {
            // Example with base 10: min 1, max 1000 and value 10 become 0, 3 and 1, so the value
            // sits a third of the way along instead of about 1% on a linear scale.
            if (this._currentIsLogarithmic && this._currentLogarithmBase > 0)
            {
                double logMin = Math.Log(min, this._currentLogarithmBase);
                double logMax = Math.Log(max, this._currentLogarithmBase);
                double logVal = Math.Log(value, this._currentLogarithmBase);

                return this.GetInterpolatedBrushLinear(logMin, logMax, logVal);
            }

            return this.GetInterpolatedBrushLinear(min, max, value);
        }

        private Brush GetInterpolatedBrushLinear(double min, double max, double value)
        {
            if (value < min || value > max)
            {
                return null;
            }

            if (min == max)
            {
                return this.Brushes[0];
            }

            // Scales the position within min to max to a fractional index from 0 to Brushes.Count
            // - 1; for example, min 0, max 100, value 25 and five brushes give 0.25 * 4 = 1.0,
            // which is passed to GetInterpolatedBrush.
            double fraction = ((value - min) / (max - min)) * (this.Brushes.Count - 1);
            return this.GetInterpolatedBrush(fraction);
        }

        #region INotifyPropertyUpdated Infrastructure

        public override bool IsReady
        {
            get
            {
                // Ready once at least one brush is present; the bounds may be left unset because
                // the brush methods fall back to data values.
                return (this.Brushes != null && this.Brushes.Count > 0);
            }
        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // Copies the logarithmic settings into the cached fields before the base handling
            // runs; other property names go straight to the base.
            switch (propertyName)
            {
                case LogarithmBasePropertyName:
                    this._currentLogarithmBase = (int)newValue;
                    break;
                case IsLogarithmicPropertyName:
                    this._currentIsLogarithmic = (bool)newValue;
                    break;
            }
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }
        #endregion
    }
}
