using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Utilities;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using Infragistics.Client.Infrastructure;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ColumnPropertySetterDescription : Description

     {
		
		private string _columnName;
		
		private string _propertyName;
		
		private string _valueRef;
		

		public virtual string Type 
		{ 
			get 
			{ 
				return "ColumnPropertySetter";
			}
		}
		
		
		public ColumnPropertySetterDescription() : base()
		{
		
			
		}
		
		/// <summary>
		/// Gets the name of the column the value will be set to.
		/// </summary>
		[ClientName("columnName")]
		public string ColumnName 
        { 
			get 
			{ 
				return this._columnName; 
			} 
			set 
			{ 
				this._columnName = value;
				
				MarkDirty("ColumnName");
				
			} 
        }
		/// <summary>
		/// Gets the name of the column property will be set to.
		/// </summary>
		[ClientName("propertyName")]
		public string PropertyName 
        { 
			get 
			{ 
				return this._propertyName; 
			} 
			set 
			{ 
				this._propertyName = value;
				
				MarkDirty("PropertyName");
				
			} 
        }
		/// <summary>
		/// Gets the value the column property will be set to.
		/// </summary>
		[ClientName("valueRef")]
		public string ValueRef 
        { 
			get 
			{ 
				return this._valueRef; 
			} 
			set 
			{ 
				this._valueRef = value;
				
				MarkDirty("ValueRef");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ColumnPropertySetterDescriptionMetadata
    {
		#region Registration
		private static System.Collections.Generic.Dictionary<string,string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string,string>();
				
				FillMetadata(_metadata);
			
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
		
			context.MarkSeen(_metadata);
		
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			
			
			
			metadata["ColumnName"] = "String";

			metadata["PropertyName"] = "String";

			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ColumnPropertySetter", () => new ColumnPropertySetterDescription());
			context.Register("ColumnPropertySetter", _metadata);
		}
		#endregion
    }
}
