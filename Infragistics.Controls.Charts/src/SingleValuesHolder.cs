/*
 * Holds an optional list of doubles and reports its length as the holder's Count, treating a
 * missing list as empty.
 */
using System.Collections.Generic;
using DataColl = System.Collections.IEnumerable;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Holds a list of single values.
	/// </summary>
	internal class SingleValuesHolder : ValuesHolder
	{
		/// <summary>
		/// Gets or sets the values.
		/// </summary>
		/// <value>
		/// The values.
		/// </value>
		public IList<double> Values { get; set; }

		/// <summary>
		/// Gets the count.
		/// </summary>
		/// <value>
		/// The count.
		/// </value>
		public override int Count
		{
			get
			{
				// Returning 0 for a null list means Count can be read before Values is assigned,
				// without throwing.
				if (this.Values  != null) 
				{				
					return this.Values.Count;
				}
				return 0;
			}
		}
	}
}
