/*
 * Describes a price channel overlay: the financial overlay settings plus an integer Period.
 * Metadata starts from FinancialOverlayDescriptionMetadata.FillMetadata and adds "Period" as
 * "Number:int". Register ties a constructor and the dictionary to "PriceChannelOverlay", and the
 * module forwards to Register.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PriceChannelOverlayDescription : FinancialOverlayDescription
	{
		
		
		/// <summary>
		/// Any int is accepted, including zero and negative values. As elsewhere, the setter calls
		/// MarkDirty with "Period" even when the value is unchanged.
		/// </summary>
		private int _period;
		[ClientNameAttribute("period")]
		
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
		public override string Type
		{
			get 
            { 
				return "PriceChannelOverlay"; 
			}
		}
    }
	
	public  class PriceChannelOverlayDescriptionMetadata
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
		    FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"]="Number:int";
		}

		/// <summary>
		/// EnsureMetadata runs first, so the dictionary exists before context.Register receives it.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PriceChannelOverlay", () => new PriceChannelOverlayDescription()); 
			context.Register("PriceChannelOverlay", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PriceChannelOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PriceChannelOverlayDescriptionMetadata.Register(context);
        }
    }
}
