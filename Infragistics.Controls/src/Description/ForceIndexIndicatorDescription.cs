/*
 * Describes a concrete force index indicator with one Period setting and registers it. The
 * description derives from StrategyBasedIndicatorDescription, and its metadata chains to that
 * type's entries before adding "Period". Register ensures the shared dictionary exists and then
 * records a constructor and the metadata under "ForceIndexIndicator", the string Type returns.
 */
using System;
using System.Collections.Generic;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class ForceIndexIndicatorDescription : StrategyBasedIndicatorDescription
{	
		
		/// <summary>
		/// Reads 0 until it is set. The setter stores any int without range checks.
		/// </summary>
		private int _period;


		public override string Type
		{
			get
			{
				return "ForceIndexIndicator";
			}
		}
	
		
		public ForceIndexIndicatorDescription()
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
				this.MarkDirty("Period");
			}
		}
}

public class ForceIndexIndicatorDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (ForceIndexIndicatorDescriptionMetadata._metadata == null)
		{
			ForceIndexIndicatorDescriptionMetadata._metadata = new Dictionary<string, string>();
			ForceIndexIndicatorDescriptionMetadata.FillMetadata(ForceIndexIndicatorDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(ForceIndexIndicatorDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(ForceIndexIndicatorDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// The base entries come first, so the "Period" assignment below replaces any same-named
		// key the base put in.
		StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		
		metadata["Period"] = "Number:int";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		ForceIndexIndicatorDescriptionMetadata.EnsureMetadata(context);
		// The factory lambda creates a new ForceIndexIndicatorDescription on each call, registered
		// under the same key as the metadata.
		context.RegisterDescriptionConstructor("ForceIndexIndicator", () => {return new ForceIndexIndicatorDescription(); });
		
		context.Register("ForceIndexIndicator", ForceIndexIndicatorDescriptionMetadata._metadata);
	}
}
}
