/*
 * Extends the stacked-series-base table with X and Y axis references and registers it under
 * VerticalStackedSeriesBase. The category and stacked entries are copied in first, through
 * StackedSeriesBaseDescriptionMetadata.FillMetadata. No constructor is registered, because
 * VerticalStackedSeriesBaseDescription is abstract.
 */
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
    ///	Provides metadata for the VerticalStackedSeriesBaseDescription class.
    /// </summary>
    public class VerticalStackedSeriesBaseDescriptionMetadata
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
 			// Base entries are copied first, so the axis keys below are added on top of them.
 			StackedSeriesBaseDescriptionMetadata.FillMetadata( metadata );
metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
// A companion @nameBinding key set to true accompanies each axis reference; the Y axis gets the
// same pair.
metadata["XAxisRef@nameBinding"] = "true";
metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
metadata["YAxisRef@nameBinding"] = "true";
		}



		/// <summary>
		///	Registers type VerticalStackedSeriesBaseDescription with the specified TypeDescriptionContext
		/// </summary>
		/// <param name="context">The TypeDescriptionContext</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);




			// Runs on every call, even when EnsureMetadata returned early for a context that
			// already had the table.
			context.Register("VerticalStackedSeriesBase", _metadata);
		}

    }
}
