/*
 * Abstract layer over GeographicMarkerSeriesDescription that adds no properties. It only reports
 * its own Type name, which matches the key its metadata class registers under.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicMarkerSeriesBase
    /// </summary>
	[DontObfuscate, DontHide]
	public abstract class GeographicMarkerSeriesBaseDescription : GeographicMarkerSeriesDescription
    {
		#region Type

		public override string Type
		{
			get
			{
				return "GeographicMarkerSeriesBase";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicMarkerSeriesBaseDescription() : base() { }
		#endregion Constructors
	}
}
