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
    public class ColumnSortDescriptionDescription : Description
     {
		
		private string _field;
		
		private string _sortDirection;
		

		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ColumnSortDescription";

		public virtual string Type 
		{ 
			get 
			{ 
				return "ColumnSortDescription";
			}
		}
		
		
		public ColumnSortDescriptionDescription() : base()
		{
		
			
		}
		
		/// <summary>
		/// Gets or sets the column key on which sorting or grouping will be based.
		/// </summary>
		[ClientName("field")]
		public string Field 
        { 
			get 
			{ 
				return this._field; 
			} 
			set 
			{ 
				this._field = value;
				
				MarkDirty("Field");
				
			} 
        }
		/// <summary>
		/// Specifies the direction to which items will be sorted or grouped. <see cref="ListSortDirection"/>
		/// </summary>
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
				
				MarkDirty("SortDirection");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ColumnSortDescriptionDescriptionMetadata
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
			
			
			
			metadata["__marshalByValue"] = "Boolean";

			metadata["Field"] = "String";

			metadata["SortDirection"] = "ExportedType:string:ListSortDirection";

			metadata["SortDirection@names"] = "Ascending;Descending";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ColumnSortDescription", () => new ColumnSortDescriptionDescription());
			context.Register("ColumnSortDescription", _metadata);
		}
		#endregion
    }

    [DontObfuscateAttribute]
    public class ColumnSortDescriptionDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			
			ColumnSortDescriptionDescriptionMetadata.Register(context);
		}
    }
}
