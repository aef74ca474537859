/*
 * Describes the event arguments used to format linear graph labels. It has no properties, and it
 * registers a constructor and an empty metadata dictionary under
 * "FormatLinearGraphLabelEventArgs". The dictionary is still created and passed through the
 * HasMetadata and MarkSeen check before Register hands it to the context.
 */
using System;
using System.Collections.Generic;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class FormatLinearGraphLabelEventArgsDescription : Description
{	
		public virtual string Type
		{
			get
			{
				return "FormatLinearGraphLabelEventArgs";
			}
		}
	
		
		public FormatLinearGraphLabelEventArgsDescription()
		{
		}
}

public class FormatLinearGraphLabelEventArgsDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata == null)
		{
			FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
			FormatLinearGraphLabelEventArgsDescriptionMetadata.FillMetadata(FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata);
	}

	/// <summary>
	/// Adds nothing and calls no base fill, so the registered dictionary has zero entries.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FormatLinearGraphLabelEventArgsDescriptionMetadata.EnsureMetadata(context);
		// The factory lets the context create instances by the same key that Type returns.
		context.RegisterDescriptionConstructor("FormatLinearGraphLabelEventArgs", () => {return new FormatLinearGraphLabelEventArgsDescription(); });
		
		context.Register("FormatLinearGraphLabelEventArgs", FormatLinearGraphLabelEventArgsDescriptionMetadata._metadata);
	}
}
}
