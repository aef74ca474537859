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
    public class ColumnWidthDescription : Description

     {
		
		private bool _isStarSized;
		
		private double _value;
		
		private double _minimumWidth;
		

		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ColumnWidth";

		public virtual string Type 
		{ 
			get 
			{ 
				return "ColumnWidth";
			}
		}
		
		
		public ColumnWidthDescription() : base()
		{
		
			
		}
		
		[ClientName("isStarSized")]
		public bool IsStarSized 
        { 
			get 
			{ 
				return this._isStarSized; 
			} 
			set 
			{ 
				this._isStarSized = value;
				
				MarkDirty("IsStarSized");
				
			} 
        }
		[ClientName("value")]
		public double Value 
        { 
			get 
			{ 
				return this._value; 
			} 
			set 
			{ 
				this._value = value;
				
				MarkDirty("Value");
				
			} 
        }
		[ClientName("minimumWidth")]
		public double MinimumWidth 
        { 
			get 
			{ 
				return this._minimumWidth; 
			} 
			set 
			{ 
				this._minimumWidth = value;
				
				MarkDirty("MinimumWidth");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ColumnWidthDescriptionMetadata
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

			metadata["IsStarSized"] = "Boolean";

			metadata["Value"] = "Number:double";

			metadata["MinimumWidth"] = "Number:double";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ColumnWidth", () => new ColumnWidthDescription());
			context.Register("ColumnWidth", _metadata);
		}
		#endregion
    }

    [DontObfuscateAttribute]
    public class ColumnWidthDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			
			ColumnWidthDescriptionMetadata.Register(context);
		}
    }
}
