/*
 * Describes an area series, which adds one setting on top of the horizontal anchored category
 * series, and registers both its type table and a factory for it.
 * AreaSeriesDescriptionModule.Register forwards to AreaSeriesDescriptionMetadata.Register. That
 * method first ensures the shared dictionary exists, then registers a constructor that builds a
 * new AreaSeriesDescription, and finally registers the table under "AreaSeries", the same string
 * that Type returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AreaSeries instance.
	/// </summary>
	
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Properties

				#region Public

					public override string Type { get { return "AreaSeries"; } }

					
					/// <summary>
					/// Expected to hold one of the two names listed under
					/// "UnknownValuePlotting@names". The setter does not check this, and the field
					/// is null until it is assigned.
					/// </summary>
					private string _unknownValuePlotting;

					[System.Runtime.CompilerServices.ClientName("unknownValuePlotting")]
					public string UnknownValuePlotting
					{
						get
						{
							return this._unknownValuePlotting;
						}

						set
						{
							this._unknownValuePlotting = value;
							// MarkDirty runs on every assignment, even when the new value equals
							// the old one.
							this.MarkDirty("UnknownValuePlotting");
						}
					}




				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AreaSeriesDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AreaSeriesDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// Filled once, on the first EnsureMetadata call, and shared by every context after
			/// that.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AreaSeriesDescriptionMetadata._metadata == null)
				{
					AreaSeriesDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AreaSeriesDescriptionMetadata.FillMetadata(AreaSeriesDescriptionMetadata._metadata);
				}

				if (context.HasMetadata(AreaSeriesDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AreaSeriesDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// The inherited category entries go in first, so the key added below could replace
				// one of them if the names matched.
				HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);

				metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
				// Two names are accepted for this value, separated by a semicolon.
				metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AreaSeriesDescriptionMetadata.EnsureMetadata(context);
				// The factory builds a fresh AreaSeriesDescription on each call. The instance is
				// not cached.
				context.RegisterDescriptionConstructor("AreaSeries", new System.Func<System.Object>(() => {
					return new AreaSeriesDescription();
				}));
				context.Register("AreaSeries", AreaSeriesDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AreaSeriesDescriptionMetadata

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AreaSeriesDescriptionModule
	{
		#region Methods

		#region Public

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				// Holds no logic of its own; registering the module has exactly the effect of
				// calling the metadata Register.
				AreaSeriesDescriptionMetadata.Register(context);
			}

		#endregion // Public

		#endregion // Methods
	} // Infragistics.Controls.Description.AreaSeriesDescriptionModule
}
