/*
 * Describes a chart sort by a field name and a sort direction, both plain strings. The direction
 * is not validated here. The metadata lists Ascending and Descending as its names, but any string,
 * including null, is stored and flagged with MarkDirty.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]

	public class ChartSortDescriptionDescription : Description
	{
		private string _field;
		private string _sortDirection;
        /// <summary>
        /// Virtual, and ChartGroupDescriptionDescription overrides it to report its own type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ChartSortDescription";
            }
        }

        
        public ChartSortDescriptionDescription()
        { 
        }

		[ClientName("field")]
		public string Field
		{
			get
			{
				return _field;
			}
			set
			{
				_field = value;
				this.MarkDirty("Field");
			}
		}

		[ClientName("sortDirection")]
		public string SortDirection
		{
			get
			{
				return this._sortDirection;
			}
			set
			{
				this._sortDirection = value;
				this.MarkDirty("SortDirection");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ChartSortDescription";
	}
}
