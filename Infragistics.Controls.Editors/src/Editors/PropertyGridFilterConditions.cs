/*
 * Three filter condition types extend the base comparison, complement and group conditions with an
 * OperandSource setting. Every constructor here sets it to PropertyName, so that is the starting
 * value for each new condition until a caller assigns another.
 */
using Infragistics.Windows.Controls;

namespace Infragistics.Controls.Editors
{
    public class PropertyGridComparisonCondition : ComparisonCondition
    {
        #region Constructor

        public PropertyGridComparisonCondition()
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }

        /// <summary>
        /// The base constructor runs first with the operator and value, then OperandSource is set,
        /// so neither argument affects it.
        /// </summary>
        public PropertyGridComparisonCondition(ComparisonOperator comparisonOperator, object value)
            : base(comparisonOperator, value)
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }

        public PropertyGridComparisonCondition(ComparisonOperator comparisonOperator, object value, string displayText)
            : base(comparisonOperator, value, displayText)
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }

        #endregion // Constructor

        #region Properties

        public PropertyGridFilterOperandSource OperandSource { get; set; }
        #endregion // Properties
    }

    public class PropertyGridComplementCondition : ComplementCondition
    {
        #region Constructor

        public PropertyGridComplementCondition()
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }

        /// <summary>
        /// The wrapped condition's own OperandSource, if it has one, is not read; this wrapper
        /// starts at PropertyName regardless.
        /// </summary>
        public PropertyGridComplementCondition(ICondition sourceCondition)
            : base(sourceCondition)
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }

        #endregion // Constructor

        #region Properties

        public PropertyGridFilterOperandSource OperandSource { get; set; }
        #endregion // Properties
    }

    public class PropertyGridConditionGroup : ConditionGroup
    {
        #region Constructor
        public PropertyGridConditionGroup()
        {
            this.OperandSource = PropertyGridFilterOperandSource.PropertyName;
        }
        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Nothing here passes this value on to conditions held by the group.
        /// </summary>
        public PropertyGridFilterOperandSource OperandSource { get; set; }
        #endregion // Properties
    }
}
