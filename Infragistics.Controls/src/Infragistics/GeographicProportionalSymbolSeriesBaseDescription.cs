/*
 * Declares the abstract description for the proportional-symbol series base. It adds nothing to
 * GeographicMarkerSeriesBaseDescription except the type name string, which matches the name its
 * metadata class registers under.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
#region Infragistics Namespace

namespace Infragistics
{
	namespace Controls
    {
        namespace Description
		{
            [DontObfuscate]
            [DontHide]
            public abstract class GeographicProportionalSymbolSeriesBaseDescription : GeographicMarkerSeriesBaseDescription
			{

                /// <summary>
                /// Gets the type for this description.
                /// </summary>
                public override string Type { get { return "GeographicProportionalSymbolSeriesBase"; } }

            }
		}
	}
}
#endregion
