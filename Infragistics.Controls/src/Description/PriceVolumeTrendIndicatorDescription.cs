/*
 * Describes a price volume trend indicator with no settings beyond
 * StrategyBasedIndicatorDescription. The metadata class fills its own dictionary from the
 * strategy-based indicator entries and registers a constructor and that dictionary under
 * "PriceVolumeTrendIndicator". The module's Register forwards to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PriceVolumeTrendIndicatorDescription : StrategyBasedIndicatorDescription
	{
		
		
		public override string Type
		{
			get 
            { 
				return "PriceVolumeTrendIndicator"; 
			}
		}
    }
	
	public  class PriceVolumeTrendIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When the context already has this dictionary, only MarkSeen is skipped; Register
			// still goes on to register the constructor and the metadata.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		    StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PriceVolumeTrendIndicator", () => new PriceVolumeTrendIndicatorDescription()); 
			context.Register("PriceVolumeTrendIndicator", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PriceVolumeTrendIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PriceVolumeTrendIndicatorDescriptionMetadata.Register(context);
        }
    }
}
