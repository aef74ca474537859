/*
 * Describes an abstract financial overlay series with one extra setting, IgnoreFirst, and
 * registers its schema. The metadata chains to the financial-series entries and then adds
 * IgnoreFirst as "Number:int". Register files the dictionary under "FinancialOverlay" but
 * registers no constructor, since the class is abstract.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class FinancialOverlayDescription : FinancialSeriesDescription
{	
		
		/// <summary>
		/// Reads 0 until it is set.
		/// </summary>
		private int _ignoreFirst;


		public override string Type
		{
			get
			{
				return "FinancialOverlay";
			}
		}
	
		
		public FinancialOverlayDescription()
		{
		}

		[ClientName("ignoreFirst")]
		public int IgnoreFirst
		{
			get
			{
			    return this._ignoreFirst;
			}
			set
			{
				this._ignoreFirst = value;
				this.MarkDirty("IgnoreFirst");
			}
		}
}

public class FinancialOverlayDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FinancialOverlayDescriptionMetadata._metadata == null)
		{
			FinancialOverlayDescriptionMetadata._metadata = new Dictionary<string, string>();
			FinancialOverlayDescriptionMetadata.FillMetadata(FinancialOverlayDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(FinancialOverlayDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FinancialOverlayDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		FinancialSeriesDescriptionMetadata.FillMetadata(metadata);
		
		// The key must match the property name, which is the same string the setter passes to
		// MarkDirty.
		metadata["IgnoreFirst"] = "Number:int";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FinancialOverlayDescriptionMetadata.EnsureMetadata(context);
		// EnsureMetadata must run first, so that _metadata is non-null when it is handed to the
		// context.
		context.Register("FinancialOverlay", FinancialOverlayDescriptionMetadata._metadata);
	}
}
}
