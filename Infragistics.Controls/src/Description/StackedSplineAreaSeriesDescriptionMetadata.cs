using System;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Description
{
    /// <summary>
    ///	Provides metadata for the StackedSplineAreaSeriesDescription class.
    /// </summary>
    public class StackedSplineAreaSeriesDescriptionMetadata
    {






		private static Dictionary<string, string> _metadata;





		private static void EnsureMetadata(TypeDescriptionContext context)
		{
		if (_metadata == null)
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
 			HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata( metadata );
metadata["IsSplineShapePartOfRange"] = "Boolean";
		}



		/// <summary>
		///	Registers type StackedSplineAreaSeriesDescription with the specified TypeDescriptionContext
		/// </summary>
		/// <param name="context">The TypeDescriptionContext</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);


			context.RegisterDescriptionConstructor("StackedSplineAreaSeries", () => { return new StackedSplineAreaSeriesDescription(); });


			context.Register("StackedSplineAreaSeries", _metadata);
		}

    }

    /// <summary>
    /// Provides metadata editor loader for StackedSplineAreaSeriesDescription
    /// </summary>
    /// <remarks>For internal use only</remarks>
    [DontObfuscateAttribute]
    public class StackedSplineAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the module in the TypeDescriptionContext
        /// </summary>
        /// <param name="context"></param>
        public static void Register( TypeDescriptionContext context )
        {
            StackedSplineAreaSeriesDescriptionMetadata.Register( context );
        }
    }
}
