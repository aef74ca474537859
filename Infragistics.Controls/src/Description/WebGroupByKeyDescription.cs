/*
 * Describes one group key as a FieldName and a Value of any type. Each setter stores the value and
 * records the property name with MarkDirty. Value is held as object, so it may be null or any
 * boxed value.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGroupByKeyDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGroupByKey";
			}
		}
		
		public WebGroupByKeyDescription() : base()
		{
			
		}
	
		private string _fieldName;
		
		[ClientName("fieldName")]
		public string FieldName
		{
			get
			{
				return _fieldName;
			}
			set
			{
				_fieldName = value;
				MarkDirty("FieldName");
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
	}
}
