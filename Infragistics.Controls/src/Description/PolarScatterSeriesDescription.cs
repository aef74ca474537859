/*
 * Describes a concrete polar scatter series with exactly the PolarBase settings and nothing added.
 * Its metadata is a separate dictionary filled straight from
 * PolarBaseDescriptionMetadata.FillMetadata, skipping the line-series base. Register adds a
 * "PolarScatterSeries" constructor plus that dictionary, and the module forwards to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PolarScatterSeriesDescription : PolarBaseDescription
	{
		
		
		public override string Type
		{
			get 
            { 
				return "PolarScatterSeries"; 
			}
		}
    }
	
	public  class PolarScatterSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The check uses this class's own dictionary, which is a different instance from the
			// PolarBase one even though the entries match.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		    PolarBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PolarScatterSeries", () => new PolarScatterSeriesDescription()); 
			context.Register("PolarScatterSeries", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PolarScatterSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PolarScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
