/*
 * Carries the inputs of one financial calculation to event handlers: a position and count, the
 * data source, and the supporting calculations. These four are fixed by the constructor because
 * their setters are private. BasedOn has a public setter and is never assigned here, so it stays
 * null until something sets a list on the arguments.
 */
using System.Collections.Generic;
using System;
using Infragistics.Shared;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the event arguments that are provided with the 
    /// Financial Calculation Event.
    /// </summary>
    [global::System.Runtime.CompilerServices.XamWidgetAttribute()]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute()]
    [global::System.Runtime.CompilerServices.WFWidgetAttribute()]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class FinancialEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FinancialEventArgs"/> class.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="count">The count.</param>
        /// <param name="dataSource">A data source.</param>
        /// <param name="supportingCalculations">Supporting calculations.</param>
		public FinancialEventArgs(int position, int count, FinancialCalculationDataSource dataSource, 
			FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Stored as given; the constructor checks no range, so a negative position passes
			// through unchanged.
			Position = position;
			// Count is not compared with Position or with the size of the data source.
			Count = count;
			// Neither reference argument is checked, so null is accepted for the data source and
			// the supporting calculations alike.
			DataSource = dataSource;
			// After this line BasedOn is still unset, so a handler reading it before anyone
			// assigns it sees null.
			SupportingCalculations = supportingCalculations;
		}

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <value>The position.</value>
        public int Position { get; private set; }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
		public int Count { get; private set; }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <value>The data source.</value>
		public FinancialCalculationDataSource DataSource { get; private set; }

        /// <summary>
        /// Gets the supporting calculations.
        /// </summary>
        /// <value>The supporting calculations.</value>
		public FinancialCalculationSupportingCalculations SupportingCalculations { get; private set; }

        /// <summary>
        /// Gets or sets the based on.
        /// </summary>
        /// <value>The based on.</value>
        [global::System.Runtime.CompilerServices.TSSuppressWidgetMemberAttribute()]
        [global::System.Runtime.CompilerServices.SwiftSuppressWidgetMemberAttribute()]
        [global::System.Runtime.CompilerServices.JAVASuppressWidgetMemberAttribute()]
        [global::System.Runtime.CompilerServices.DartSuppressWidgetMemberAttribute()]
        public IList<string> BasedOn { get; set; }
	}
}
