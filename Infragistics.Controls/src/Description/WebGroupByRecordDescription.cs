/*
 * Describes one group-by record: the sorting expression it was grouped by, its nesting level and
 * height, a records reference, its group value, its parent and child groups, and its column. Each
 * setter stores the value and passes the property name to MarkDirty. GroupParent and Groups hold
 * the same description type, so a group tree can refer back to itself. Setting one side does not
 * update the other.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGroupByRecordDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGroupByRecord";
			}
		}
		
		public WebGroupByRecordDescription() : base()
		{
			
		}
	
		private WebSortingExpressionDescription _expression;
		
		[ClientName("expression")]
		public WebSortingExpressionDescription Expression
		{
			get
			{
				return _expression;
			}
			set
			{
				_expression = value;
				MarkDirty("Expression");
			}
		}
	
		private double _level;
		
		[ClientName("level")]
		public double Level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
				MarkDirty("Level");
			}
		}
	
		/// <summary>
		/// Held as a plain string here, while the metadata types it as a DataRef with a Records
		/// name attached.
		/// </summary>
		private string _recordsRef;
		
		[ClientName("recordsRef")]
		public string RecordsRef
		{
			get
			{
				return _recordsRef;
			}
			set
			{
				_recordsRef = value;
				MarkDirty("RecordsRef");
			}
		}
	
		private object _value;
		
		[ClientName("value")]
		public object Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
	
		private WebGroupByRecordDescription _groupParent;
		
		[ClientName("groupParent")]
		public WebGroupByRecordDescription GroupParent
		{
			get
			{
				return _groupParent;
			}
			set
			{
				_groupParent = value;
				MarkDirty("GroupParent");
			}
		}
	
		/// <summary>
		/// The array is stored as given; replacing an element inside it does not call MarkDirty.
		/// </summary>
		private WebGroupByRecordDescription[] _groups;
		
		[ClientName("groups")]
		public WebGroupByRecordDescription[] Groups
		{
			get
			{
				return _groups;
			}
			set
			{
				_groups = value;
				MarkDirty("Groups");
			}
		}
	
		private double _height;
		
		[ClientName("height")]
		public double Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		}
	
		private WebColumnDescription _column;
		
		[ClientName("column")]
		public WebColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				MarkDirty("Column");
			}
		}
	}
}
