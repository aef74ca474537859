/*
 * Holds a cell key as a description object made of a primary key description, a row item and a
 * column key, each exposed under a camel-case client name. Every setter stores the value and then
 * calls MarkDirty with the property's name. It does not compare with the old value, so assigning
 * the same value again still flags the property.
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

	public class CellKeyDescription : Description
	{
		private PrimaryKeyValueDescription _primaryKey;
		private Object _rowItem;
        private string _columnUniqueKey;
        /// <summary>
        /// Returns the same string as the marshal alias below and the key
        /// CellKeyDescriptionMetadata registers this type under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CellKey";
            }
        }

        
        public CellKeyDescription()
        { 
        }

		[ClientName("primaryKey")]
		public PrimaryKeyValueDescription PrimaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				this._primaryKey = value;
				this.MarkDirty("PrimaryKey");
			}
		}

		[ClientName("rowItem")]
		public Object RowItem
		{
			get
			{
				return this._rowItem;
			}
			set
			{
				this._rowItem = value;
				this.MarkDirty("RowItem");
			}
		}

		[ClientName("columnUniqueKey")]
		public string ColumnUniqueKey
		{
			get
			{
				return _columnUniqueKey;
			}
			set
			{
				_columnUniqueKey = value;
				this.MarkDirty("ColumnUniqueKey");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CellKey";
	}
}
