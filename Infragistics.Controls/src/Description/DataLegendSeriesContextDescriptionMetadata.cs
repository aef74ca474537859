/*
 * Builds, on first use, a one-entry table that types SeriesFamily as String. Register calls
 * EnsureMetadata, which fills the static table and marks it seen by the context, then registers
 * the table and a factory for DataLegendSeriesContextDescription under DataLegendSeriesContext.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class DataLegendSeriesContextDescriptionMetadata
    {
		#region Member Variables

		private static Dictionary<string, string> _metadata;

		#endregion // Member Variables

		#region Methods

		#region EnsureMetadata
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// No dependent types are registered after the mark, so for a context that has already
			// seen the table the early return skips only MarkSeen.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata
		#region FillMetadata

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            
            metadata["SeriesFamily"] = "String";
		}

		#endregion //FillMetadata
		#region Public Methods

		#region Register

		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			// This is the same name that Type returns on the description.
			context.RegisterDescriptionConstructor((@"DataLegendSeriesContext"), () =>
			{
				return new DataLegendSeriesContextDescription();
			});

			context.Register((@"DataLegendSeriesContext"), _metadata);
		}

		#endregion //Register

		#endregion // Public Methods

		#endregion // Methods
    }
}
