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
    public class ColumnSeriesDescription : HorizontalAnchoredCategorySeriesDescription

     {
		
		private double _radiusX;
		
		private double _radiusY;
		
		private string _consolidatedColumnVerticalPosition;
		

		public override string Type 
		{ 
			get 
			{ 
				return "ColumnSeries";
			}
		}
		
		
		public ColumnSeriesDescription() : base()
		{
		
			
		}
		
		/// <summary>
		/// Corner Radius on X Axis.
		/// </summary>
		[ClientName("radiusX")]
		public double RadiusX 
        { 
			get 
			{ 
				return this._radiusX; 
			} 
			set 
			{ 
				this._radiusX = value;
				
				MarkDirty("RadiusX");
				
			} 
        }
		/// <summary>
		/// Corner Radius on Y Axis.
		/// </summary>
		[ClientName("radiusY")]
		public double RadiusY 
        { 
			get 
			{ 
				return this._radiusY; 
			} 
			set 
			{ 
				this._radiusY = value;
				
				MarkDirty("RadiusY");
				
			} 
        }
		/// <summary>
		/// Gets or sets the relative vertical position of the graph dependant on the chart actual height. Allowed values are in the range [0, 1].
		/// </summary>
		[ClientName("consolidatedColumnVerticalPosition")]
		public string ConsolidatedColumnVerticalPosition 
        { 
			get 
			{ 
				return this._consolidatedColumnVerticalPosition; 
			} 
			set 
			{ 
				this._consolidatedColumnVerticalPosition = value;
				
				MarkDirty("ConsolidatedColumnVerticalPosition");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ColumnSeriesDescriptionMetadata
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			
			
			
			metadata["RadiusX"] = "Number:double";

			metadata["RadiusY"] = "Number:double";

			metadata["ConsolidatedColumnVerticalPosition"] = "ExportedType:string:ConsolidatedItemsPosition";

			metadata["ConsolidatedColumnVerticalPosition@names"] = "Minimum;Maximum;Median;RelativeMinimum;RelativeMaximum";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ColumnSeries", () => new ColumnSeriesDescription());
			context.Register("ColumnSeries", _metadata);
		}
		#endregion
    }

    [DontObfuscateAttribute]
    public class ColumnSeriesDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			
			ColumnSeriesDescriptionMetadata.Register(context);
		}
    }
}
