/*
 * Describes an average directional index indicator, which adds an integer Period to the
 * strategy-based indicator settings, and registers its table and a factory. The Module's Register
 * forwards to the metadata Register. That method ensures the shared dictionary exists by layering
 * "Period" onto the inherited entries, registers a constructor for
 * AverageDirectionalIndexIndicatorDescription, and registers the table under
 * "AverageDirectionalIndexIndicator".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AverageDirectionalIndexIndicator instance.
	/// </summary>
	
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AverageDirectionalIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// Must stay equal to the name passed to RegisterDescriptionConstructor and
					/// Register.
					/// </summary>
					public override string Type { get { return "AverageDirectionalIndexIndicator"; } }

					
					/// <summary>
					/// Defaults to 0 until it is set. The setter accepts any int, including zero
					/// and negative values, because it performs no range check.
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
							// Marks the change even when the same period is assigned again.
							this.MarkDirty("Period");
						}
					}




				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AverageDirectionalIndexIndicatorDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AverageDirectionalIndexIndicatorDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// Built once and reused for every context that registers this module.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AverageDirectionalIndexIndicatorDescriptionMetadata._metadata == null)
				{
					AverageDirectionalIndexIndicatorDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AverageDirectionalIndexIndicatorDescriptionMetadata.FillMetadata(AverageDirectionalIndexIndicatorDescriptionMetadata._metadata);
				}

				// A context that already holds this table returns here and skips MarkSeen.
				if (context.HasMetadata(AverageDirectionalIndexIndicatorDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AverageDirectionalIndexIndicatorDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

				// "Number:int" records the int type of the Period property. It is written after
				// the base fill, so it replaces any inherited "Period" entry.
				metadata["Period"] = "Number:int";
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AverageDirectionalIndexIndicatorDescriptionMetadata.EnsureMetadata(context);
				// The lambda returns a fresh description each time the context invokes it.
				context.RegisterDescriptionConstructor("AverageDirectionalIndexIndicator", new System.Func<System.Object>(() => {
					return new AverageDirectionalIndexIndicatorDescription();
				}));
				context.Register("AverageDirectionalIndexIndicator", AverageDirectionalIndexIndicatorDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AverageDirectionalIndexIndicatorDescriptionMetadata

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AverageDirectionalIndexIndicatorDescriptionModule
	{
		#region Methods

		#region Public

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				// The module adds nothing beyond the metadata registration.
				AverageDirectionalIndexIndicatorDescriptionMetadata.Register(context);
			}

		#endregion // Public

		#endregion // Methods
	} // Infragistics.Controls.Description.AverageDirectionalIndexIndicatorDescriptionModule
}
