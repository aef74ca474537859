/*
 * Defines chart indicator series that each plug a calculation strategy object into a shared
 * strategy-based base, along with the code that buckets and draws a price channel as a filled band
 * between two lines. Indicators that work one item at a time supply a per-item strategy.
 * InitializeIndicator hands that strategy to a wrapper, which loops over the data source's
 * calculation range and stops at the first failed item. The other indicators return a whole-series
 * strategy directly, and those with periods keep them in dependency properties that their period
 * override methods read back. For the channel, the bucket calculator reduces runs of items to a
 * center position with a lowest bottom and a highest top. The view then flattens the top and
 * bottom point sequences into one polygon and two polylines on a canvas.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Contract for computing an indicator one value at a time: the wrapper strategy calls
    /// CalculateIndicatorItem once per index in the calculation range, and BasedOn reports which
    /// inputs the values depend on.
    /// </summary>
    public abstract class ItemwiseIndicatorCalculationStrategy
    {
        #region Methods

        #region Protected

        protected ItemwiseIndicatorCalculationStrategy()
        {
        }

        #endregion

        #region Public

        /// <summary>
        /// Computes the value at currentIndex; returning false makes the wrapper abandon the rest
        /// of the range and report failure, while indices already visited keep whatever this method
        /// did for them.
        /// </summary>
        public abstract bool CalculateIndicatorItem(
            FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations,
            int currentIndex);

        /// <summary>
        /// The wrapper's BasedOn forwards straight here, so for itemwise indicators this is the
        /// only source of the dependency list.
        /// </summary>
        public abstract System.Collections.Generic.IList<string> BasedOn(
            FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations);

        #endregion

        #endregion
    }

    /// <summary>
    /// Base for indicators whose calculation is expressed item by item: it supplies the looping
    /// wrapper as its calculation strategy and asks subclasses only for the per-item strategy.
    /// </summary>
    public abstract class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
    {
        public ItemwiseStrategyBasedIndicator()
        {
        }

        #region Properties

        #region Protected

        /// <summary>
        /// Builds a fresh wrapper on every read, and the wrapper starts without a per-item
        /// strategy; InitializeIndicator fills that in on the wrapper stored in
        /// ActualCalculationStrategy.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get { return new ItemwiseStrategyCalculationStrategy(); }
        }

        #endregion

        #region Internal

        /// <summary>
        /// Overrides in this document return a new strategy on every read, so it is read once
        /// during initialization and the result is cached in ActualItemwiseStrategy.
        /// </summary>
        internal abstract ItemwiseIndicatorCalculationStrategy ItemwiseStrategy { get; }

        #endregion

        #region Internal AutoGen

        /// <summary>
        /// Holds the per-item strategy chosen at initialization; it is the same instance given to
        /// the wrapper, so the indicator and the wrapper share one object.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        internal ItemwiseIndicatorCalculationStrategy ActualItemwiseStrategy { get; set; }

        #endregion

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Always true, because every indicator derived from this class calculates item by item
        /// through the wrapper.
        /// </summary>
        public bool ResolveIsItemwise()
        {
            return true;
        }

        #endregion

        #region Protected

        protected override void InitializeIndicator()
        {
            // The base runs first because the next lines depend on ActualCalculationStrategy; if
            // that value is not an ItemwiseStrategyCalculationStrategy the cast throws
            // InvalidCastException, and if it is null the assignment throws
            // NullReferenceException.
            base.InitializeIndicator();
            // Reading ItemwiseStrategy once and reusing the stored result keeps the cached
            // property and the wrapper on the same instance; reading the getter again would create
            // a second, separate strategy.
            ActualItemwiseStrategy = ItemwiseStrategy;
            ((ItemwiseStrategyCalculationStrategy)ActualCalculationStrategy).ItemwiseStrategy = ActualItemwiseStrategy;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Adapts a per-item strategy to the whole-series strategy interface by looping over the data
    /// source's calculation range and delegating every index to it.
    /// </summary>
    public class ItemwiseStrategyCalculationStrategy : IndicatorCalculationStrategy
    {
        #region Properties

        #region Public

        /// <summary>
        /// Must be set before BasedOn or CalculateIndicator runs; both dereference it directly and
        /// throw NullReferenceException while it is null.
        /// </summary>
        public ItemwiseIndicatorCalculationStrategy ItemwiseStrategy { get; set; }

        #endregion

        #endregion

        public override System.Collections.Generic.IList<string> BasedOn(
            FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return ItemwiseStrategy.BasedOn(dataSource, supportingCalculations);
        }

        /// <summary>
        /// Visits indices from CalculateFrom up to, but not including, CalculateFrom +
        /// CalculateCount; for example, CalculateFrom 5 and CalculateCount 3 visit 5, 6 and 7. A
        /// count of zero or less skips the loop and returns true.
        /// </summary>
        public override bool CalculateIndicator(
            FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations)
        {
            var success = true;
            // The end bound is re-evaluated on every pass, so the loop relies on CalculateFrom and
            // CalculateCount not changing while items are being calculated.
            for (int i = dataSource.CalculateFrom; i < dataSource.CalculateFrom + dataSource.CalculateCount; i++)
            {
                success = this.ItemwiseStrategy.CalculateIndicatorItem(dataSource, supportingCalculations, i);
                // The first failure ends the loop at once, so later indices are never attempted
                // and the caller only sees false.
                if (!success)
                {
                    return false;
                }
            }

            // Reached only when every item succeeded or the range was empty, so success is true
            // here.
            return success;
        }
    }

    /// <summary>
    /// Represents an indicator that will calculate and render the Market Facilitation Index for each item in the data source 
    /// </summary> 
    public class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="MarketFacilitationIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Returns an empty instance of this exact type for cloning; a subclass that does not
            // override this would clone as MarketFacilitationIndexIndicator instead.
            return new MarketFacilitationIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Public

        public override IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Area is the display type this indicator reports as its default, in place of the
                // base's default.
                return IndicatorDisplayType.Area;
            }
        }

        #endregion

        #region Internal

        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            get
            {
                // A new per-item strategy is created on each read; the base reads this once in
                // InitializeIndicator and caches the result.
                return new Charts.CalculationStrategies.MarketFacilitationIndexIndicatorStrategy();
            }
        }

        #endregion

        #region Fields

        #region Protected

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Returning the exact type gives this indicator its own style key; a subclass that
                // does not override StyleKeyType would inherit this key and share this style.
                return typeof(MarketFacilitationIndexIndicator);
            }
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Mass Index for each item in the data source 
    /// </summary> 
    public class MassIndexIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="MassIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory: an empty MassIndexIndicator, so the clone keeps the concrete type.
            return new MassIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Mass index is computed through one whole-series strategy rather than the per-item
            // wrapper; the base receives a new strategy object on each read.
            get { return new Charts.CalculationStrategies.MassIndexIndicatorStrategy(); }
        }
        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Style key is this exact type, so the indicator's style is looked up separately
                // from other indicators.
                return typeof(MassIndexIndicator);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Median Price for each item in the data source 
    /// </summary>
    public class MedianPriceIndicator : ItemwiseStrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="MedianPriceIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty MedianPriceIndicator.
            return new MedianPriceIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key; subclasses without an override would share it.
                return typeof(MedianPriceIndicator);
            }
        }

        #endregion

        #region Internal

        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            get
            {
                // Median price uses the per-item path: the looping wrapper calls this strategy
                // once for every index in the calculation range.
                return new Charts.CalculationStrategies.MedianPriceIndicatorStrategy();
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Moneyflow Index for each item in the data source
    /// </summary>
    public partial class MoneyFlowIndexIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="MoneyFlowIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty MoneyFlowIndexIndicator.
            return new MoneyFlowIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Public

        public override IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Reports Area as the default display type for this indicator.
                return IndicatorDisplayType.Area;
            }
        }

        #endregion

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read; it gets its window length through
            // PeriodOverride.
            get { return new Charts.CalculationStrategies.MoneyFlowIndexIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(MoneyFlowIndexIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Registered for this owner type with a default of 14, the same number as the
        /// WidgetDefaultNumber on Period; as a static readonly field it is created once, when the
        /// type is initialized.
        /// </summary>
        public static readonly System.Windows.DependencyProperty PeriodProperty = CreatePeriodProperty(14, typeof(MoneyFlowIndexIndicator));

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render MoneyFlowIndex for each item in the data source
    /// </summary>
    public partial class MoneyFlowIndexIndicator
    {
        #region Properties

        #region Public

        /// <summary>
        /// CLR wrapper over PeriodProperty; the getter unboxes the stored object to int, so the
        /// property must always hold an int.
        /// </summary>
        [WidgetDefaultNumber(14)]
        public int Period
        {
            get
            {
                return (int)GetValue(PeriodProperty);
            }
            set
            {
                SetValue(PeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Hands the effective Period, whether local, styled or the default 14, to the base
        /// whenever it asks for the period.
        /// </summary>
        protected override int PeriodOverride()
        {
            return Period;
        }

        /// <summary>
        /// Goes through the Period setter, so the value becomes a local value on PeriodProperty and
        /// takes precedence over any default or style value.
        /// </summary>
        protected internal override void SetPeriodOverride(int period)
        {
            Period = period;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Moving Average Convergence Divergence for each item in the data source
    /// </summary>
    public partial class MovingAverageConvergenceDivergenceIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        #region Constants

        /// <summary>
        /// Registration name for SignalPeriodProperty, identical to the name of the SignalPeriod
        /// property.
        /// </summary>
        internal const string SignalPeriodPropertyName = "SignalPeriod";

        #endregion

        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="MovingAverageConvergenceDivergenceIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty MovingAverageConvergenceDivergenceIndicator.
            return new MovingAverageConvergenceDivergenceIndicator();
        }

        /// <summary>
        /// Reports -1 instead of the signal period when SignalPeriod has no local value, so an
        /// unset signal period can be told apart from one set explicitly. ReadLocalValue ignores
        /// default and style values: never set gives -1 even though SignalPeriod reads 9, while
        /// setting it to 12 gives 12.
        /// </summary>
        protected override int TrendPeriodOverride()
        {
            if (ReadLocalValue(SignalPeriodProperty) == System.Windows.DependencyProperty.UnsetValue)
            {
                return -1;
            }

            // Reached whenever a local value exists, including a binding; the getter then returns
            // the effective value rather than the local entry.
            return SignalPeriod;
        }

        #endregion

        #endregion

        #region Properties

        #region Public

        public override IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Reports Area as the default display type.
                return IndicatorDisplayType.Area;
            }
        }

        #endregion

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read; it receives the short, long and signal
            // periods through the override methods below.
            get { return new Charts.CalculationStrategies.MovingAverageConvergenceDivergenceIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(MovingAverageConvergenceDivergenceIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Short and long periods are registered with defaults 10 and 30, matching the
        /// WidgetDefaultNumber attributes on their wrapper properties.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShortPeriodProperty = CreateShortPeriodProperty(10, typeof(MovingAverageConvergenceDivergenceIndicator));

        public static readonly System.Windows.DependencyProperty LongPeriodProperty = CreateLongPeriodProperty(30, typeof(MovingAverageConvergenceDivergenceIndicator));

        /// <summary>
        /// Registered under the explicit SignalPeriodPropertyName with default 9; the calculation
        /// only sees this value once it has been set locally, because TrendPeriodOverride returns
        /// -1 until then.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SignalPeriodProperty = CreatePeriodPropertyHelper(9, typeof(MovingAverageConvergenceDivergenceIndicator), SignalPeriodPropertyName);

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Moving Average Convergence Divergence for each item in the data source
    /// </summary>
    public partial class MovingAverageConvergenceDivergenceIndicator
    {
        #region Properties

        #region Public

        /// <summary>
        /// Wrapper over ShortPeriodProperty; reads unbox the stored value to int.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public int ShortPeriod
        {
            get
            {
                return (int)GetValue(ShortPeriodProperty);
            }
            set
            {
                SetValue(ShortPeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gives the base the effective ShortPeriod whenever it needs the short period.
        /// </summary>
        protected override int ShortPeriodOverride()
        {
            return ShortPeriod;
        }

        #endregion
        
        #region Public

        /// <summary>
        /// Wrapper over LongPeriodProperty, with the same default as its registration.
        /// </summary>
        [WidgetDefaultNumber(30)]
        public int LongPeriod
        {
            get
            {
                return (int)GetValue(LongPeriodProperty);
            }
            set
            {
                SetValue(LongPeriodProperty, value);
            }
        }

        #endregion
        #region Protected

        /// <summary>
        /// Gives the base the effective LongPeriod whenever it needs the long period.
        /// </summary>
        protected override int LongPeriodOverride()
        {
            return LongPeriod;
        }

        #endregion

        #region Public

        #region EMA

        /// <summary>
        /// Reading SignalPeriod always gives a number, 9 when unset, but the calculation learns of
        /// it only through TrendPeriodOverride.
        /// </summary>
        [WidgetDefaultNumber(9)]
        [DontObfuscate]
        public int SignalPeriod
        {
            get
            {
                return (int)GetValue(SignalPeriodProperty);
            }
            set
            {
                SetValue(SignalPeriodProperty, value);
            }
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Negative Volume Index for each item in the data source
    /// </summary>
    public class NegativeVolumeIndexIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="NegativeVolumeIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty NegativeVolumeIndexIndicator.
            return new NegativeVolumeIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A whole-series strategy with no period settings on this type; a new one is created
            // on each read.
            get { return new Charts.CalculationStrategies.NegativeVolumeIndexIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(NegativeVolumeIndexIndicator);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render OnBalanceVolume for each item in the data source
    /// </summary>
    public class OnBalanceVolumeIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="OnBalanceVolumeIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty OnBalanceVolumeIndicator.
            return new OnBalanceVolumeIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A whole-series strategy with no period settings on this type; a new one is created
            // on each read.
            get { return new Charts.CalculationStrategies.OnBalanceVolumeIndicatorStrategy(); }
        }
        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(OnBalanceVolumeIndicator);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Percentage Price Oscillator for each item in the data source
    /// </summary>
    public partial class PercentagePriceOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="PercentagePriceOscillatorIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty PercentagePriceOscillatorIndicator.
            return new PercentagePriceOscillatorIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read; it takes its two window lengths from
            // ShortPeriodOverride and LongPeriodOverride.
            get { return new Charts.CalculationStrategies.PercentagePriceOscillatorIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(PercentagePriceOscillatorIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Short and long periods for this owner type, with defaults 10 and 30 that match the
        /// WidgetDefaultNumber attributes below.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShortPeriodProperty = CreateShortPeriodProperty(10, typeof(PercentagePriceOscillatorIndicator));

        public static readonly System.Windows.DependencyProperty LongPeriodProperty = CreateLongPeriodProperty(30, typeof(PercentagePriceOscillatorIndicator));

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Percentage Price Oscillator for each item in the data source
    /// </summary>
    public partial class PercentagePriceOscillatorIndicator
    {
        #region Properties

        #region Public

        [WidgetDefaultNumber(10)]
        public int ShortPeriod
        {
            get
            {
                return (int)GetValue(ShortPeriodProperty);
            }
            set
            {
                SetValue(ShortPeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gives the base the effective ShortPeriod whenever it needs the short period.
        /// </summary>
        protected override int ShortPeriodOverride()
        {
            return ShortPeriod;
        }

        #endregion
        #region Public

        [WidgetDefaultNumber(30)]
        public int LongPeriod
        {
            get
            {
                return (int)GetValue(LongPeriodProperty);
            }
            set
            {
                SetValue(LongPeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gives the base the effective LongPeriod whenever it needs the long period.
        /// </summary>
        protected override int LongPeriodOverride()
        {
            return LongPeriod;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Percentage Volume Oscillator for each item in the data source
    /// </summary>
    public partial class PercentageVolumeOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="PercentageVolumeOscillatorIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty PercentageVolumeOscillatorIndicator.
            return new PercentageVolumeOscillatorIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read, fed by the short and long period
            // overrides.
            get { return new Charts.CalculationStrategies.PercentageVolumeOscillatorIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(PercentageVolumeOscillatorIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Registered separately for this owner type, so its defaults of 10 and 30 can change
        /// without affecting the price oscillator's properties.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShortPeriodProperty = CreateShortPeriodProperty(10, typeof(PercentageVolumeOscillatorIndicator));

        public static readonly System.Windows.DependencyProperty LongPeriodProperty = CreateLongPeriodProperty(30, typeof(PercentageVolumeOscillatorIndicator));

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Percentage Volume Oscillator for each item in the data source
    /// </summary>
    public partial class PercentageVolumeOscillatorIndicator
    {
        #region Properties

        #region Public

        [WidgetDefaultNumber(10)]
        public int ShortPeriod
        {
            get
            {
                return (int)GetValue(ShortPeriodProperty);
            }
            set
            {
                SetValue(ShortPeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gives the base the effective ShortPeriod whenever it needs the short period.
        /// </summary>
        protected override int ShortPeriodOverride()
        {
            return ShortPeriod;
        }

        #endregion
        #region Public

        [WidgetDefaultNumber(30)]
        public int LongPeriod
        {
            get
            {
                return (int)GetValue(LongPeriodProperty);
            }
            set
            {
                SetValue(LongPeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gives the base the effective LongPeriod whenever it needs the long period.
        /// </summary>
        protected override int LongPeriodOverride()
        {
            return LongPeriod;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render Positive Volume Index for each item in the data source
    /// </summary>
    public class PositiveVolumeIndexIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="PositiveVolumeIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty PositiveVolumeIndexIndicator.
            return new PositiveVolumeIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A whole-series strategy with no period settings on this type; a new one is created
            // on each read.
            get { return new Charts.CalculationStrategies.PositiveVolumeIndexIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(PositiveVolumeIndexIndicator);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Reduces each bucket of consecutive items to one channel point: the bucket's center position,
    /// its lowest channel bottom and its highest channel top.
    /// </summary>
    internal class PriceChannelBucketCalculator : FinancialBucketCalculator
    {
        /// <summary>
        /// The view is cast to PriceChannelOverlayView, so constructing this calculator with any
        /// other view type throws InvalidCastException.
        /// </summary>
        public PriceChannelBucketCalculator(
          FinancialSeriesView view) 
          : base(view)
        {
            PriceChannelView = (PriceChannelOverlayView)view;
        }

        #region Properties

        /// <summary>
        /// Same object as the base's view, but kept with its concrete type so GetBucket can reach
        /// the channel columns without a cast on every call.
        /// </summary>
        [Weak]
        protected PriceChannelOverlayView PriceChannelView { get; set; }

        #endregion

        /// <summary>
        /// Returns {center, minBottom, maxTop} for the bucket at index, or three NaNs when the
        /// bucket starts past the data or has no item with both columns set.
        /// </summary>
        public override double[] GetBucket(int index)
        {
            // stop holds the bucket's first item index and start its last, clamped to the final
            // item. With BucketSize 4 and 10 items, index 2 gives stop 8 and start min(11, 9) = 9.
            int stop = index * this.BucketSize;
            int start = System.Math.Min(stop + this.BucketSize - 1, this.View.FinancialModel.FastItemsSource.Count - 1);

            // False when the bucket begins past the last item: index 3 in the same example gives
            // stop 12 and start 9. An empty source gives start -1, so even index 0 falls through
            // to the NaN triple.
            if (stop <= start)
            {
                // Seeded with the opposite extremes so the first valid item replaces both.
                double maxTop = double.MinValue;
                double minBottom = double.MaxValue;
                int count = 0;

                for (int i = stop; i <= start; i++)
                {
                    // An item counts only when both its top and its bottom are numbers; an item
                    // missing either contributes neither value.
                    if (!double.IsNaN(this.PriceChannelView.PriceChannelOverlayModel.ChannelTopColumn[i]) &&
                        !double.IsNaN(this.PriceChannelView.PriceChannelOverlayModel.ChannelBottomColumn[i]))
                    {
                        maxTop = System.Math.Max(maxTop, this.PriceChannelView.PriceChannelOverlayModel.ChannelTopColumn[i]);
                        minBottom = System.Math.Min(minBottom, this.PriceChannelView.PriceChannelOverlayModel.ChannelBottomColumn[i]);
                        count++;
                    }
                }

                // Besides needing a valid item, this also rejects a bucket whose bottoms all equal
                // double.MaxValue or whose tops all equal double.MinValue, since those leave the
                // seeds unchanged.
                if (count > 0 && minBottom != double.MaxValue && maxTop != double.MinValue)
                {
                    // x is the midpoint of the first and last indices: items 8 and 9 give 8.5, and
                    // a bucket size of 1 gives the item's own index. The bottom comes before the
                    // top.
                    return new double[] { 0.5 * (stop + start), minBottom, maxTop };
                }
            }

            return new double[] { double.NaN, double.NaN, double.NaN };
        }
    }

    /// <summary>
    /// Draws the price channel with three shapes created once per view: a polygon filling the band
    /// and two polylines for its edges, all reused across redraws.
    /// </summary>
    internal class PriceChannelOverlayView : FinancialSeriesView
    {
        #region Constructor

        /// <summary>
        /// Keeps the model with its concrete type so the bucket calculator can read the channel
        /// columns from it.
        /// </summary>
        internal PriceChannelOverlayView(PriceChannelOverlay model)
            : base(model)
        {
            PriceChannelOverlayModel = model;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live polygon, not a copy, so changes made through this property change what
        /// is drawn.
        /// </summary>
        public System.Windows.Shapes.Polygon FillArea
        {
            get
            {
                return this.polygon;
            }
        }

        /// <summary>
        /// Line0 holds the points RenderChannel builds from px and y0, and Line1 those from nx and
        /// y1.
        /// </summary>
        public System.Windows.Shapes.Polyline Line0
        {
            get
            {
                return this.polyline0;
            }
        }

        public System.Windows.Shapes.Polyline Line1
        {
            get
            {
                return this.polyline1;
            }
        }

        #endregion

        /// <summary>
        /// Supplies the channel-aware calculator, so each bucket carries a bottom and a top value
        /// for its point.
        /// </summary>
        protected override FinancialBucketCalculator CreateBucketCalculator()
        {
            return new PriceChannelBucketCalculator(this);
        }

        /// <summary>
        /// RenderChannel only appends points, so this must run before each redraw; without it the
        /// new points would join the old ones in the same shapes.
        /// </summary>
        internal void ClearRendering()
        {
            this.polygon.Points.Clear();
            this.polyline0.Points.Clear();
            this.polyline1.Points.Clear();
        }

        /// <summary>
        /// Appends the edge from px and y0, then the edge from nx and y1, each over count points.
        /// The polygon receives the first sequence followed by the second, so it joins the last y0
        /// point to the first y1 point and closes back to the start; the order in which nx and y1
        /// walk the indices decides the band's outline.
        /// </summary>
        internal void RenderChannel(
            int count,
            System.Func<int, double> px,
            System.Func<int, double> nx,
            System.Func<int, double> y0,
            System.Func<int, double> y1)
        {
            // Flatten receives px and y0 themselves along with the model's ActualResolution, and
            // yields the indices whose points are added below.
            var pixelsTop = Infragistics.Flattener.Flatten(count,
                                                           px,
                                                           y0,
                                                           this.Model.ActualResolution);

            foreach (int i in pixelsTop)
            {
                // The polygon and Line0 get identical points, so the fill's edge lines up exactly
                // with the drawn line.
                this.polygon.Points.Add(new System.Windows.Point(px(i), y0(i)));
                this.polyline0.Points.Add(new System.Windows.Point(px(i), y0(i)));
            }

            // This edge is flattened separately with nx instead of px, so the indices kept here
            // can differ from those kept for the first edge.
            var pixelsBottom = Infragistics.Flattener.Flatten(count,
                                                              nx,
                                                              y1,
                                                              this.Model.ActualResolution);

            foreach (int i in pixelsBottom)
            {
                this.polygon.Points.Add(new System.Windows.Point(nx(i), y1(i)));
                this.polyline1.Points.Add(new System.Windows.Point(nx(i), y1(i)));
            }
        }

        /// <summary>
        /// Adds the shapes in fill-then-lines order; a Canvas draws later children over earlier
        /// ones by default, so both lines sit above the fill.
        /// </summary>
        public override void AttachUI(System.Windows.Controls.Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);
            // Each shape is detached before being added because WPF refuses to add an element to a
            // panel's Children while it still belongs to another panel, which happens when the
            // view is attached to a new canvas.
            Infragistics.Extensions.Detach(this.polygon);
            Infragistics.Extensions.Detach(this.polyline0);
            Infragistics.Extensions.Detach(this.polyline1);
            rootCanvas.Children.Add(this.polygon);
            rootCanvas.Children.Add(this.polyline0);
            // Only the two lines are flagged as outline visuals; the fill polygon is not.
            VisualInformationManager.SetIsOutlineVisual(this.polyline0, true);
            rootCanvas.Children.Add(this.polyline1);
            VisualInformationManager.SetIsOutlineVisual(this.polyline1, true);
        }

        #region Protected Internal
        /// <summary>
        /// Runs the base export first, then adds this view's fill and both lines to the same svd
        /// object.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            this.Model.SeriesVisualDataManager.ExportPolygonData(svd, this.polygon, "fill", new string[] { "Fill" });
            this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline0, "bottom", new string[] { "Lower", "Main" });
            this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline1, "top", new string[] { "Upper" });
        }
        #endregion

        #region Fields

        /// <summary>
        /// Created with the view and never replaced, so AttachUI, RenderChannel and ClearRendering
        /// always act on the same three shapes.
        /// </summary>
        private System.Windows.Shapes.Polygon polygon = new System.Windows.Shapes.Polygon();
        private System.Windows.Shapes.Polyline polyline0 = new System.Windows.Shapes.Polyline();
        private System.Windows.Shapes.Polyline polyline1 = new System.Windows.Shapes.Polyline();

        #endregion

        #region Public Properties

        #region Model

        /// <summary>
        /// Same object as the model passed to the constructor, typed as PriceChannelOverlay; the
        /// bucket calculator reads ChannelTopColumn and ChannelBottomColumn through it.
        /// </summary>
        protected internal PriceChannelOverlay PriceChannelOverlayModel { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render PriceVolumeTrend for each item in the data source
    /// </summary>
    public class PriceVolumeTrendIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="PriceVolumeTrendIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty PriceVolumeTrendIndicator.
            return new PriceVolumeTrendIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A whole-series strategy with no period settings on this type; a new one is created
            // on each read.
            get { return new Charts.CalculationStrategies.PriceVolumeTrendIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(PriceVolumeTrendIndicator);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render RateOfChangeAndMomentumIndicator for each item in the data source
    /// </summary>
    public partial class RateOfChangeAndMomentumIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="RateOfChangeAndMomentumIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty RateOfChangeAndMomentumIndicator.
            return new RateOfChangeAndMomentumIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read, that takes its window length from
            // PeriodOverride.
            get { return new Charts.CalculationStrategies.RateOfChangeAndMomentumIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(RateOfChangeAndMomentumIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Period for this owner type with default 14, registered apart from the other indicators'
        /// periods so each type keeps its own metadata.
        /// </summary>
        public static readonly System.Windows.DependencyProperty PeriodProperty = CreatePeriodProperty(14, typeof(RateOfChangeAndMomentumIndicator));

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render RateOfChangeAndMomentumIndicator for each item in the data source
    /// </summary>
    public partial class RateOfChangeAndMomentumIndicator
    {
        #region Properties

        #region Public

        /// <summary>
        /// Wrapper over PeriodProperty; the getter unboxes the stored value to int.
        /// </summary>
        [WidgetDefaultNumber(14)]
        public int Period
        {
            get
            {
                return (int)GetValue(PeriodProperty);
            }
            set
            {
                SetValue(PeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Hands the effective Period to the base whenever it asks for the period.
        /// </summary>
        protected override int PeriodOverride()
        {
            return Period;
        }

        /// <summary>
        /// Writes a local value through the setter, which overrides any default or style value for
        /// Period.
        /// </summary>
        protected internal override void SetPeriodOverride(int period)
        {
            Period = period;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render RelativeStrengthIndex for each item in the data source
    /// </summary>
    public partial class RelativeStrengthIndexIndicator : StrategyBasedIndicator
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Creates a new instance of the <see cref="RelativeStrengthIndexIndicator"/> class.
        /// </summary> 
        protected override Series CreateCloneInstance()
        {
            // Clone factory returning an empty RelativeStrengthIndexIndicator.
            return new RelativeStrengthIndexIndicator();
        }

        #endregion

        #endregion

        #region Properties

        #region Public

        public override IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Reports Area as the default display type.
                return IndicatorDisplayType.Area;
            }
        }

        #endregion

        #region Protected

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Whole-series strategy, rebuilt on each read, that takes its window length from
            // PeriodOverride.
            get { return new Charts.CalculationStrategies.RelativeStrengthIndexIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the underlying StyleKeyType for the indicator
        /// </summary>
        protected override System.Type StyleKeyType
        {
            get
            {
                // Own style key for this indicator type.
                return typeof(RelativeStrengthIndexIndicator);
            }
        }

        #endregion

        #endregion

        #region Fields

        #region Public

        /// <summary>
        /// Registered for this owner type with default 14, matching the WidgetDefaultNumber on
        /// Period.
        /// </summary>
        public static readonly System.Windows.DependencyProperty PeriodProperty = CreatePeriodProperty(14, typeof(RelativeStrengthIndexIndicator));

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents an indicator that will calculate and render RelativeStrengthIndex for each item in the data source
    /// </summary>
    public partial class RelativeStrengthIndexIndicator
    {
        #region Properties

        #region Public

        [WidgetDefaultNumber(14)]
        public int Period
        {
            get
            {
                return (int)GetValue(PeriodProperty);
            }
            set
            {
                SetValue(PeriodProperty, value);
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Hands the effective Period to the base whenever it asks for the period.
        /// </summary>
        protected override int PeriodOverride()
        {
            return Period;
        }

        /// <summary>
        /// Writes a local value through the setter, so a later read of Period returns this value
        /// unless something with higher precedence sets one.
        /// </summary>
        protected internal override void SetPeriodOverride(int period)
        {
            Period = period;
        }

        #endregion

        #endregion
    }
}
