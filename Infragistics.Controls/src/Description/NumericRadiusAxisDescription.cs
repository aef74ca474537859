/*
 * Adds two scale values to the numeric axis settings inherited from NumericAxisBaseDescription. It
 * reports "NumericRadiusAxis" as its type name, the key NumericRadiusAxisDescriptionMetadata
 * registers it under.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public class NumericRadiusAxisDescription : NumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericRadiusAxis";
            }
        }
#region Members

        public NumericRadiusAxisDescription()
        {
        }
		#region RadiusExtentScale

		/// <summary>
		/// Both scales accept any double with no range check; setting RadiusExtentScale to 0.8
		/// leaves InnerRadiusExtentScale unchanged.
		/// </summary>
		private double _radiusExtentScale;

		[ClientName("radiusExtentScale")]
		public double RadiusExtentScale { 
			get{ return _radiusExtentScale; }
			set { 
				_radiusExtentScale = value;
				MarkDirty("RadiusExtentScale");
			} 
		}
		#endregion
		#region InnerRadiusExtentScale

		private double _innerRadiusExtentScale;

		[ClientName("innerRadiusExtentScale")]
		public double InnerRadiusExtentScale { 
			get{ return _innerRadiusExtentScale; }
			set { 
				_innerRadiusExtentScale = value;
				MarkDirty("InnerRadiusExtentScale");
			} 
		}
		#endregion

#endregion

    }
}
