using System;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a summary description when binding a series to raw data.
    /// </summary>
    [TSEmitModuleDefinitions]
    [JsonAPIMarshalByValue]
    [Widget]
    public class ChartSummaryDescription
    {
        private string _field;
        private DataSourceSummaryOperand _operand;
        private SummaryCalculator _calculator;
        private string _calculatorDisplayName;
        private SummaryDescription _dataSourceSummaryDesc;

        /// <summary>
        /// Creates a new instance of ChartSummaryDescription.
        /// </summary>
        public ChartSummaryDescription()
        {
        }

        /// <summary>
        /// Creates a new instance of ChartSummaryDescription with the specified field, counting its values.
        /// </summary>
        /// <param name="field">The name of the data property to summarize.</param>
        public ChartSummaryDescription(string field)
        {
            this.Field = field;
            this.Operand = DataSourceSummaryOperand.Count;
        }

        /// <summary>
        /// Creates a new instance of ChartSummaryDescription with the specified field and operand.
        /// </summary>
        /// <param name="field">The name of the data property to summarize.</param>
        /// <param name="operand">The summary operation to apply.</param>
        public ChartSummaryDescription(string field, DataSourceSummaryOperand operand)
        {
            this.Field = field;
            this.Operand = operand;
        }

        internal bool HasResolvedSchema { get; set; }
        internal DataSourceSchemaPropertyType ResolvedPropertySchema { get; set; }

        /// <summary>
        /// Represents the name of the property to summarize.
        /// </summary>
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                this._field = value;
            }
        }

        /// <summary>
        /// Represents the summary operation applied to the field.
        /// </summary>
        public DataSourceSummaryOperand Operand
        {
            get
            {
                return this._operand;
            }
            set
            {
                this._operand = value;
                switch (this._operand)
                {
                    case DataSourceSummaryOperand.Min:
                        this.Calculator = new MinSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Max:
                        this.Calculator = new MaxSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Sum:
                        this.Calculator = new SumSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Average:
                        this.Calculator = new AverageSummaryCalculator();
                        break;
                    case DataSourceSummaryOperand.Count:
                        this.Calculator = new CountSummaryCalculator();
                        break;
                }
            }
        }

        /// <summary>
        /// Represents the alias of the summary.
        /// </summary>
        public string Alias { get; set; }

        internal SummaryCalculator Calculator
        {
            get
            {
                return this._calculator;
            }
            set
            {
                this._calculator = value;
            }
        }

        /// <summary>
        /// Represents the display name of the calculator.
        /// </summary>
        public string CalculatorDisplayName
        {
            get
            {
                return this._calculatorDisplayName;
            }
            set
            {
                this._calculatorDisplayName = value;
            }
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="other">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            ChartSummaryDescription otherCSD = other as ChartSummaryDescription;

            if (otherCSD == null)
            {
                return base.Equals(other);
            }
            return (otherCSD.Field == this.Field && otherCSD.Operand == this.Operand);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current ChartSummaryDescription.</returns>
        [TSSuppressWidgetMember]
        public override int GetHashCode()
        {
            return this.Field.GetHashCode() * 17 + (int)this.Operand;
        }

        /// <summary>
        /// Raised when a custom calculator is requested for the summary.
        /// </summary>
        public event ProvideCalculatorEventHandler ProvideCalculator;

        internal SummaryDescription DataSourceSummaryDesc
        {
            get
            {
                return this._dataSourceSummaryDesc;
            }
            set
            {
                SummaryDescription oldDesc = this._dataSourceSummaryDesc;
                if (oldDesc != null)
                {
                    oldDesc.ProvideCalculator -= this.OnProvideCalculator;
                }
                this._dataSourceSummaryDesc = value;
                if (this._dataSourceSummaryDesc != null)
                {
                    this._dataSourceSummaryDesc.ProvideCalculator += this.OnProvideCalculator;
                }
            }
        }

        private void OnProvideCalculator(object sender, ProvideCalculatorEventArgs e)
        {
            if (this.ProvideCalculator != null)
            {
                this.ProvideCalculator(this, e);
                this.Calculator = e.Calculator;
            }
        }
    }

    /// <summary>
    /// Represents a collection of chart summary descriptions.
    /// </summary>
    [WidgetTreatAsCollection("Infragistics.Controls.Charts.ChartSummaryDescription")]
    [Widget]
    public class ChartSummaryDescriptionCollection : SyncableObservableCollection<ChartSummaryDescription, SummaryDescription>
    {
        /// <summary>
        /// Creates a new instance of ChartSummaryDescriptionCollection.
        /// </summary>
        public ChartSummaryDescriptionCollection() : base()
        {
            this.Compare = (ChartSummaryDescription s1, SummaryDescription s2) =>
                s1.Field == s2.PropertyName &&
                s1.Operand == s2.Operand &&
                s1.Calculator == s2.Calculator &&
                s1.Alias == s2.Alias &&
                s1.DataSourceSummaryDesc == s2;
            this.CreateFrom = (SummaryDescription s2) =>
            {
                return new ChartSummaryDescription(s2.PropertyName)
                {
                    Operand = s2.Operand,
                    Calculator = s2.Calculator,
                    Alias = s2.Alias,
                    DataSourceSummaryDesc = s2
                };
            };
            this.CreateTo = (ChartSummaryDescription s1) =>
            {
                SummaryDescription desc = new SummaryDescription(s1.Field);
                desc.Operand = s1.Operand;
                desc.Calculator = s1.Calculator;
                desc.Alias = s1.Alias;
                s1.DataSourceSummaryDesc = desc;
                return desc;
            };
        }
    }
}
