/*
 * Supplies a value column with no data behind it, for callers that need an IHasSingleValueCategory
 * when the series has no real value source.
 */
using System.Collections.Generic;
using DataColl = System.Collections.IEnumerable;

using Runtime = System.Runtime;

using Infragistics;
using Infragistics.Collections;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides an empty default value column.
	/// </summary>
	internal class DefaultSingleValueProvider : IHasSingleValueCategory
	{
		/// <summary>
		/// Gets the value column.
		/// </summary>
		/// <value>
		/// The value column.
		/// </value>
		public IFastItemColumn<double> ValueColumn
		{
			// Each read builds a new column over a new, empty items source, so two reads never
			// return the same instance.
			get { return new FastItemColumn(new FastItemsSource(), null); }
		}
	}
}
