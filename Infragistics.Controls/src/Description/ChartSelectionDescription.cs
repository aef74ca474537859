/*
 * Describes a chart selection as an item, a series description and a series matcher description.
 * Each is stored as given and flagged through MarkDirty on every set. Item is typed Object, so any
 * value, including null, is held as is.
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

	public class ChartSelectionDescription : Description
	{
		private Object _item;
		private SeriesDescription _series;
		private SeriesMatcherDescription _matcher;
        /// <summary>
        /// Same string as the alias and the key that ChartSelectionDescriptionMetadata registers.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ChartSelection";
            }
        }

        
        public ChartSelectionDescription()
        { 
        }

		[ClientName("item")]
		public Object Item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
				this.MarkDirty("Item");
			}
		}

		[ClientName("series")]
		public SeriesDescription Series
		{
			get
			{
				return this._series;
			}
			set
			{
				this._series = value;
				this.MarkDirty("Series");
			}
		}

		[ClientName("matcher")]
		public SeriesMatcherDescription Matcher
		{
			get
			{
				return this._matcher;
			}
			set
			{
				this._matcher = value;
				this.MarkDirty("Matcher");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ChartSelection";
	}
}
