/*
 * Describes a concrete polar line series that adds UnknownValuePlotting to the polar base
 * settings. Its metadata fills the inherited entries through the PolarLineSeriesBase chain, then
 * adds the new property and its two allowed names. Register binds both a constructor and the
 * metadata to the "PolarLineSeries" key, and the module class is a one-call entry point that
 * forwards to that Register.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PolarLineSeriesDescription : PolarLineSeriesBaseDescription
	{
		
		
		/// <summary>
		/// Held as a string. The metadata lists "LinearInterpolate" and "DontPlot" as its names,
		/// but the setter accepts any value.
		/// </summary>
		private string _unknownValuePlotting;
		[ClientNameAttribute("unknownValuePlotting")]
		
		public string UnknownValuePlotting
		{
			get
            {
				return this._unknownValuePlotting;
			}
			set
            {
				this._unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}		
		public override string Type
		{
			get 
            { 
				return "PolarLineSeries"; 
			}
		}
    }
	
	public  class PolarLineSeriesDescriptionMetadata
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
		    PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["UnknownValuePlotting"]="ExportedType:string:UnknownValuePlotting";
			metadata["UnknownValuePlotting@names"]="LinearInterpolate;DontPlot";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered before the metadata, and the lambda creates a new
			// PolarLineSeriesDescription each time it is invoked.
			context.RegisterDescriptionConstructor("PolarLineSeries", () => new PolarLineSeriesDescription()); 
			context.Register("PolarLineSeries", _metadata); 
		}
	}
	[DontObfuscateAttribute]
    public class PolarLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PolarLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
