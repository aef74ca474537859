/*
 * Describes an average true range indicator using the same pattern as the average directional
 * index description: the strategy-based indicator entries plus one integer Period. The module
 * forwards to the metadata Register. That method fills the shared table on first use, registers a
 * factory for AverageTrueRangeIndicatorDescription, and registers the table under
 * "AverageTrueRangeIndicator".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AverageTrueRangeIndicator instance.
	/// </summary>
	
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AverageTrueRangeIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// This name ties the instance to the constructor and the table registered
					/// under the same string below.
					/// </summary>
					public override string Type { get { return "AverageTrueRangeIndicator"; } }

					
					/// <summary>
					/// Starts at 0. No range check is made on assignment, so zero or negative
					/// periods are stored as given.
					/// </summary>
					private int _period;

					[System.Runtime.CompilerServices.ClientName("period")]
					public int Period
					{
						get
						{
							return this._period;
						}

						set
						{
							this._period = value;
							// The string must match the "Period" key written in FillMetadata.
							this.MarkDirty("Period");
						}
					}




				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AverageTrueRangeIndicatorDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AverageTrueRangeIndicatorDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// Static and shared; null until the first EnsureMetadata call fills it.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AverageTrueRangeIndicatorDescriptionMetadata._metadata == null)
				{
					AverageTrueRangeIndicatorDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AverageTrueRangeIndicatorDescriptionMetadata.FillMetadata(AverageTrueRangeIndicatorDescriptionMetadata._metadata);
				}

				// Returning early when the context already has the table keeps MarkSeen from
				// running twice for the same context.
				if (context.HasMetadata(AverageTrueRangeIndicatorDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AverageTrueRangeIndicatorDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// The inherited indicator entries are added first, then the Period entry below is
				// layered on top of them.
				StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

				metadata["Period"] = "Number:int";
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AverageTrueRangeIndicatorDescriptionMetadata.EnsureMetadata(context);
				// The factory is a closure over nothing, so each invocation simply returns a new
				// AverageTrueRangeIndicatorDescription.
				context.RegisterDescriptionConstructor("AverageTrueRangeIndicator", new System.Func<System.Object>(() => {
					return new AverageTrueRangeIndicatorDescription();
				}));
				context.Register("AverageTrueRangeIndicator", AverageTrueRangeIndicatorDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AverageTrueRangeIndicatorDescriptionMetadata

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AverageTrueRangeIndicatorDescriptionModule
	{
		#region Methods

		#region Public

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				// Calling this module has the same effect as calling
				// AverageTrueRangeIndicatorDescriptionMetadata.Register directly.
				AverageTrueRangeIndicatorDescriptionMetadata.Register(context);
			}

		#endregion // Public

		#endregion // Methods
	} // Infragistics.Controls.Description.AverageTrueRangeIndicatorDescriptionModule
}
