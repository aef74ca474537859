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
    public class CommodityChannelIndexIndicatorDescription : StrategyBasedIndicatorDescription

     {
		
		private int _period;
		

		public override string Type 
		{ 
			get 
			{ 
				return "CommodityChannelIndexIndicator";
			}
		}
		
		
		public CommodityChannelIndexIndicatorDescription() : base()
		{
		
			
		}
		
		[ClientName("period")]
		public int Period 
        { 
			get 
			{ 
				return this._period; 
			} 
			set 
			{ 
				this._period = value;
				
				MarkDirty("Period");
				
			} 
        }
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class CommodityChannelIndexIndicatorDescriptionMetadata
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
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			
			
			
			metadata["Period"] = "Number:int";
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CommodityChannelIndexIndicator", () => new CommodityChannelIndexIndicatorDescription());
			context.Register("CommodityChannelIndexIndicator", _metadata);
		}
		#endregion
    }

    [DontObfuscateAttribute]
    public class CommodityChannelIndexIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			
			CommodityChannelIndexIndicatorDescriptionMetadata.Register(context);
		}
    }
}
