/*
 * Abstract base data object for series shown on a geographic map. It adds a visible-from scale and
 * a coercion-methods reference to the SeriesDescription properties, and each setter stores the
 * value and calls MarkDirty with the property name.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicMapSeriesHost
    /// </summary>
	[DontObfuscate, DontHide]
	public abstract class GeographicMapSeriesHostDescription : SeriesDescription
    {
		#region Type

		public override string Type
		{
			get
			{
				return "GeographicMapSeriesHost";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicMapSeriesHostDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		private double _visibleFromScale = 0;
		[ClientName("visibleFromScale")]
		public double VisibleFromScale
		{
			get
			{
				return _visibleFromScale;
			}
			set
			{
				_visibleFromScale = value;
				MarkDirty("VisibleFromScale");
			}
		}

		/// <summary>
		/// Stored as a string reference, which the metadata declares as a DataRef with
		/// CoercionMethods targets.
		/// </summary>
		private string _coercionMethodsRef = null;
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			get
			{
				return _coercionMethodsRef;
			}
			set
			{
				_coercionMethodsRef = value;
				MarkDirty("CoercionMethodsRef");
			}
		}

		#endregion Public Properties
	}
}
