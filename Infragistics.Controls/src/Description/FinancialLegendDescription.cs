/*
 * Describes a financial legend and registers it with a TypeDescriptionContext.
 * FinancialLegendDescription only reports its type name, and its metadata is exactly the
 * legend-base entries. Register first ensures the shared dictionary exists. It then registers a
 * constructor and the metadata under the same "FinancialLegend" key that Type returns.
 */
using System;
using System.Collections.Generic;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class FinancialLegendDescription : LegendBaseDescription
{	
		public override string Type
		{
			get
			{
				return "FinancialLegend";
			}
		}
	
		
		public FinancialLegendDescription()
		{
		}
}

public class FinancialLegendDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FinancialLegendDescriptionMetadata._metadata == null)
		{
			FinancialLegendDescriptionMetadata._metadata = new Dictionary<string, string>();
			FinancialLegendDescriptionMetadata.FillMetadata(FinancialLegendDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(FinancialLegendDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FinancialLegendDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// No keys of its own are added, so the registered dictionary holds only what
		// LegendBaseDescriptionMetadata puts in.
		LegendBaseDescriptionMetadata.FillMetadata(metadata);
		
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FinancialLegendDescriptionMetadata.EnsureMetadata(context);
		// The lambda creates a fresh description on each call, under the same key as the metadata
		// registered next.
		context.RegisterDescriptionConstructor("FinancialLegend", () => {return new FinancialLegendDescription(); });
		
		context.Register("FinancialLegend", FinancialLegendDescriptionMetadata._metadata);
	}
}
}
