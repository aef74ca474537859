/*
 * Describes a positive volume index indicator that adds no properties to
 * StrategyBasedIndicatorDescription. Its metadata copies the strategy-based indicator entries into
 * its own dictionary. Register attaches a constructor and that dictionary to the
 * "PositiveVolumeIndexIndicator" key, which is also what Type returns, and the module class
 * exposes the same registration as a single static call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PositiveVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		
		
		public override string Type
		{
			get 
            { 
				return "PositiveVolumeIndexIndicator"; 
			}
		}
    }
	
	public  class PositiveVolumeIndexIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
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
			// Each invocation of the lambda returns a new instance; nothing is cached.
			context.RegisterDescriptionConstructor("PositiveVolumeIndexIndicator", () => new PositiveVolumeIndexIndicatorDescription()); 
			context.Register("PositiveVolumeIndexIndicator", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PositiveVolumeIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PositiveVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
