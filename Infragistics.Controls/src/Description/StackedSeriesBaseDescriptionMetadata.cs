/*
 * Builds the StackedSeriesBase property table by first copying the category-series entries, then
 * adding the stacked-series keys. It registers that table under StackedSeriesBase together with
 * the metadata for its SeriesCreated event arguments. No constructor is registered, since
 * StackedSeriesBaseDescription is abstract. Derived metadata classes call FillMetadata to inherit
 * these entries.
 */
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
    ///	Provides metadata for the StackedSeriesBaseDescription class.
    /// </summary>
    public class StackedSeriesBaseDescriptionMetadata
    {




		/// <summary>
		/// Runs last in FillMetadata, so any key it set would replace an earlier one; its body adds
		/// nothing.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
		}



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

				// Pairs with the seriesCreated event reference added at SeriesCreatedRef.
				StackedSeriesCreatedEventArgsDescriptionMetadata.Register(context);
		}





		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
 			// Base entries go in first, so a key assigned below replaces a same-named
 			// category-series entry.
 			CategorySeriesDescriptionMetadata.FillMetadata( metadata );

// Describes Series as a collection of StackedFragmentSeries items held in a
// StackedSeriesCollection.
metadata["Series"] = "Collection:StackedFragmentSeries:StackedSeriesCollection:StackedFragmentSeries";
metadata["AutoGenerateSeries"] = "Boolean";
metadata["ReverseLegendOrder"] = "Boolean";
metadata["SeriesCreatedRef"] = "EventRef::seriesCreated";
			RegisterOtherMetadata(metadata);
		}



		/// <summary>
		///	Registers type StackedSeriesBaseDescription with the specified TypeDescriptionContext
		/// </summary>
		/// <param name="context">The TypeDescriptionContext</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);




			context.Register("StackedSeriesBase", _metadata);
		}

    }
}
