/*
 * Describes a polar spline series whose settings match the spline area series: the line-series
 * base properties plus Stiffness. The two types keep separate Stiffness fields and separate static
 * dictionaries. This one registers under "PolarSplineSeries" with its own constructor, and the
 * module's Register only forwards to the metadata class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PolarSplineSeriesDescription : PolarLineSeriesBaseDescription
	{
		
		
		/// <summary>
		/// Stored without validation; the metadata records it as "Number:double".
		/// </summary>
		private double _stiffness;
		[ClientNameAttribute("stiffness")]
		
		public double Stiffness
		{
			get
            {
				return this._stiffness;
			}
			set
            {
				this._stiffness = value;
				MarkDirty("Stiffness");
			}
		}		
		public override string Type
		{
			get 
            { 
				return "PolarSplineSeries"; 
			}
		}
    }
	
	public  class PolarSplineSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The static dictionary is filled on the first call only; when a context already has it,
		/// the method returns before MarkSeen.
		/// </summary>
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
		    PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["Stiffness"]="Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PolarSplineSeries", () => new PolarSplineSeriesDescription()); 
			context.Register("PolarSplineSeries", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PolarSplineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PolarSplineSeriesDescriptionMetadata.Register(context);
        }
    }
}
