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
    ///	Provides metadata for the StackedLineSeriesDescription class.
    /// </summary>
    public class StackedLineSeriesDescriptionMetadata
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
 			HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata( metadata );		}



		/// <summary>
		///	Registers type StackedLineSeriesDescription with the specified TypeDescriptionContext
		/// </summary>
		/// <param name="context">The TypeDescriptionContext</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);


			context.RegisterDescriptionConstructor("StackedLineSeries", () => { return new StackedLineSeriesDescription(); });


			context.Register("StackedLineSeries", _metadata);
		}

    }

    /// <summary>
    /// Provides metadata editor loader for StackedLineSeriesDescription
    /// </summary>
    /// <remarks>For internal use only</remarks>
    [DontObfuscateAttribute]
    public class StackedLineSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the module in the TypeDescriptionContext
        /// </summary>
        /// <param name="context"></param>
        public static void Register( TypeDescriptionContext context )
        {
            StackedLineSeriesDescriptionMetadata.Register( context );
        }
    }
}
