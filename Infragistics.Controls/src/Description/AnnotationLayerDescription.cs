/*
 * Describes an annotation layer as a set of plain settable values and registers the matching type
 * table. Each property setter stores the value and then calls MarkDirty with the property's own
 * name. That same name is the key used in FillMetadata, so a recorded change can be matched to its
 * type string. The metadata class lazily builds one shared dictionary by layering these keys on
 * top of the series entries, and Register passes it to the context under "AnnotationLayer". The
 * description class is abstract, and no constructor is registered for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AnnotationLayer instance.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public abstract class AnnotationLayerDescription : SeriesDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// The returned name is the same string used as the key in
					/// AnnotationLayerDescriptionMetadata.Register below.
					/// </summary>
					public override string Type { get { return "AnnotationLayer"; } }

					/// <summary>
					/// Fields that are never assigned keep the C# defaults: false for the flags,
					/// null for strings, arrays and the point, and 0.0 for the shift amounts.
					/// </summary>
					private bool _useIndex;

					[System.Runtime.CompilerServices.ClientName("useIndex")]
					public bool UseIndex
					{
						get
						{
							return this._useIndex;
						}

						// The setter does not compare against the current value, so assigning the
						// value the field already holds still calls MarkDirty.
						set
						{
							this._useIndex = value;
							// The string passed to MarkDirty must match the property name exactly,
							// since it is also the key written in FillMetadata.
							this.MarkDirty("UseIndex");
						}
					}

					private bool _useLegend;

					[System.Runtime.CompilerServices.ClientName("useLegend")]
					public bool UseLegend
					{
						get
						{
							return this._useLegend;
						}

						set
						{
							this._useLegend = value;
							this.MarkDirty("UseLegend");
						}
					}

					/// <summary>
					/// Holds a reference to a PointDescription, or null. Edits made inside the
					/// referenced object do not pass through this setter, so they do not call
					/// MarkDirty here.
					/// </summary>
					private PointDescription _cursorPosition;

					[System.Runtime.CompilerServices.ClientName("cursorPosition")]
					public PointDescription CursorPosition
					{
						get
						{
							return this._cursorPosition;
						}

						set
						{
							this._cursorPosition = value;
							this.MarkDirty("CursorPosition");
						}
					}

					private bool _isDefaultCrosshairDisabled;

					[System.Runtime.CompilerServices.ClientName("isDefaultCrosshairDisabled")]
					public bool IsDefaultCrosshairDisabled
					{
						get
						{
							return this._isDefaultCrosshairDisabled;
						}

						set
						{
							this._isDefaultCrosshairDisabled = value;
							this.MarkDirty("IsDefaultCrosshairDisabled");
						}
					}

					/// <summary>
					/// FillMetadata lists the names this value is expected to take under
					/// "AppearanceMode@names", but the setter accepts any string, including null.
					/// </summary>
					private string _appearanceMode;

					[System.Runtime.CompilerServices.ClientName("appearanceMode")]
					public string AppearanceMode
					{
						get
						{
							return this._appearanceMode;
						}

						set
						{
							this._appearanceMode = value;
							this.MarkDirty("AppearanceMode");
						}
					}

					/// <summary>
					/// Stored independently of AppearanceMode. Nothing in this class derives one
					/// value from the other, so each must be set on its own.
					/// </summary>
					private string _actualAppearanceMode;

					[System.Runtime.CompilerServices.ClientName("actualAppearanceMode")]
					public string ActualAppearanceMode
					{
						get
						{
							return this._actualAppearanceMode;
						}

						set
						{
							this._actualAppearanceMode = value;
							this.MarkDirty("ActualAppearanceMode");
						}
					}

					/// <summary>
					/// Any double is accepted, including negative values and NaN, because the
					/// setter performs no range check.
					/// </summary>
					private double _shiftAmount;

					[System.Runtime.CompilerServices.ClientName("shiftAmount")]
					public double ShiftAmount
					{
						get
						{
							return this._shiftAmount;
						}

						set
						{
							this._shiftAmount = value;
							this.MarkDirty("ShiftAmount");
						}
					}

					/// <summary>
					/// Like the other "Actual" members, this value is set directly and is not
					/// computed from ShiftAmount here.
					/// </summary>
					private double _actualShiftAmount;

					[System.Runtime.CompilerServices.ClientName("actualShiftAmount")]
					public double ActualShiftAmount
					{
						get
						{
							return this._actualShiftAmount;
						}

						set
						{
							this._actualShiftAmount = value;
							this.MarkDirty("ActualShiftAmount");
						}
					}

					/// <summary>
					/// Shares the five-name list used by AppearanceMode, recorded under
					/// "HorizontalAppearanceMode@names".
					/// </summary>
					private string _horizontalAppearanceMode;

					[System.Runtime.CompilerServices.ClientName("horizontalAppearanceMode")]
					public string HorizontalAppearanceMode
					{
						get
						{
							return this._horizontalAppearanceMode;
						}

						set
						{
							this._horizontalAppearanceMode = value;
							this.MarkDirty("HorizontalAppearanceMode");
						}
					}

					private string _actualHorizontalAppearanceMode;

					[System.Runtime.CompilerServices.ClientName("actualHorizontalAppearanceMode")]
					public string ActualHorizontalAppearanceMode
					{
						get
						{
							return this._actualHorizontalAppearanceMode;
						}

						set
						{
							this._actualHorizontalAppearanceMode = value;
							this.MarkDirty("ActualHorizontalAppearanceMode");
						}
					}

					/// <summary>
					/// The vertical counterpart of HorizontalAppearanceMode; it uses the same
					/// accepted-name list and is stored separately.
					/// </summary>
					private string _verticalAppearanceMode;

					[System.Runtime.CompilerServices.ClientName("verticalAppearanceMode")]
					public string VerticalAppearanceMode
					{
						get
						{
							return this._verticalAppearanceMode;
						}

						set
						{
							this._verticalAppearanceMode = value;
							this.MarkDirty("VerticalAppearanceMode");
						}
					}

					private string _actualVerticalAppearanceMode;

					[System.Runtime.CompilerServices.ClientName("actualVerticalAppearanceMode")]
					public string ActualVerticalAppearanceMode
					{
						get
						{
							return this._actualVerticalAppearanceMode;
						}

						set
						{
							this._actualVerticalAppearanceMode = value;
							this.MarkDirty("ActualVerticalAppearanceMode");
						}
					}

					/// <summary>
					/// Kept apart from ShiftAmount and VerticalShiftAmount. A change to one of them
					/// leaves the others untouched.
					/// </summary>
					private double _horizontalShiftAmount;

					[System.Runtime.CompilerServices.ClientName("horizontalShiftAmount")]
					public double HorizontalShiftAmount
					{
						get
						{
							return this._horizontalShiftAmount;
						}

						set
						{
							this._horizontalShiftAmount = value;
							this.MarkDirty("HorizontalShiftAmount");
						}
					}

					private double _actualHorizontalShiftAmount;

					[System.Runtime.CompilerServices.ClientName("actualHorizontalShiftAmount")]
					public double ActualHorizontalShiftAmount
					{
						get
						{
							return this._actualHorizontalShiftAmount;
						}

						set
						{
							this._actualHorizontalShiftAmount = value;
							this.MarkDirty("ActualHorizontalShiftAmount");
						}
					}

					private double _verticalShiftAmount;

					[System.Runtime.CompilerServices.ClientName("verticalShiftAmount")]
					public double VerticalShiftAmount
					{
						get
						{
							return this._verticalShiftAmount;
						}

						set
						{
							this._verticalShiftAmount = value;
							this.MarkDirty("VerticalShiftAmount");
						}
					}

					private double _actualVerticalShiftAmount;

					[System.Runtime.CompilerServices.ClientName("actualVerticalShiftAmount")]
					public double ActualVerticalShiftAmount
					{
						get
						{
							return this._actualVerticalShiftAmount;
						}

						set
						{
							this._actualVerticalShiftAmount = value;
							this.MarkDirty("ActualVerticalShiftAmount");
						}
					}

					/// <summary>
					/// The setter stores the array reference as given. Writing into its elements
					/// afterwards changes what the description holds without calling MarkDirty, so
					/// to record a change, assign a whole new array.
					/// </summary>
					private double[] _horizontalDashArray;

					[System.Runtime.CompilerServices.ClientName("horizontalDashArray")]
					public double[] HorizontalDashArray
					{
						get
						{
							return this._horizontalDashArray;
						}

						set
						{
							this._horizontalDashArray = value;
							this.MarkDirty("HorizontalDashArray");
						}
					}

					private double[] _actualHorizontalDashArray;

					[System.Runtime.CompilerServices.ClientName("actualHorizontalDashArray")]
					public double[] ActualHorizontalDashArray
					{
						get
						{
							return this._actualHorizontalDashArray;
						}

						set
						{
							this._actualHorizontalDashArray = value;
							this.MarkDirty("ActualHorizontalDashArray");
						}
					}

					/// <summary>
					/// Follows the same reference rule as HorizontalDashArray: only assigning a new
					/// array calls MarkDirty.
					/// </summary>
					private double[] _verticalDashArray;

					[System.Runtime.CompilerServices.ClientName("verticalDashArray")]
					public double[] VerticalDashArray
					{
						get
						{
							return this._verticalDashArray;
						}

						set
						{
							this._verticalDashArray = value;
							this.MarkDirty("VerticalDashArray");
						}
					}

					private double[] _actualVerticalDashArray;

					[System.Runtime.CompilerServices.ClientName("actualVerticalDashArray")]
					public double[] ActualVerticalDashArray
					{
						get
						{
							return this._actualVerticalDashArray;
						}

						set
						{
							this._actualVerticalDashArray = value;
							this.MarkDirty("ActualVerticalDashArray");
						}
					}

					/// <summary>
					/// A plain flag that is recorded through MarkDirty like every other member.
					/// This class does not act on it.
					/// </summary>
					private bool _shouldRenderAsOverlay;

					[System.Runtime.CompilerServices.ClientName("shouldRenderAsOverlay")]
					public bool ShouldRenderAsOverlay
					{
						get
						{
							return this._shouldRenderAsOverlay;
						}

						set
						{
							this._shouldRenderAsOverlay = value;
							this.MarkDirty("ShouldRenderAsOverlay");
						}
					}

				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AnnotationLayerDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AnnotationLayerDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// A single dictionary is shared by all contexts. It is created on the first
			/// EnsureMetadata call and reused afterwards.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AnnotationLayerDescriptionMetadata._metadata == null)
				{
					AnnotationLayerDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AnnotationLayerDescriptionMetadata.FillMetadata(AnnotationLayerDescriptionMetadata._metadata);
				}

				// If the context already knows this table, MarkSeen is skipped, so repeated
				// Register calls do not mark it twice.
				if (context.HasMetadata(AnnotationLayerDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AnnotationLayerDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// The series entries are added first, so any of the keys below that share a name
				// with an inherited key override it.
				SeriesDescriptionMetadata.FillMetadata(metadata);

				metadata["UseIndex"] = "Boolean";
				metadata["UseLegend"] = "Boolean";
				metadata["CursorPosition"] = "Point";
				metadata["IsDefaultCrosshairDisabled"] = "Boolean";
				metadata["AppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				// All appearance-mode keys in this table carry the same five names, separated by
				// semicolons, in their "@names" companion.
				metadata["AppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["ActualAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				metadata["ActualAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["ShiftAmount"] = "Number:double";
				metadata["ActualShiftAmount"] = "Number:double";
				metadata["HorizontalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				metadata["HorizontalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["ActualHorizontalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				metadata["ActualHorizontalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["VerticalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				metadata["VerticalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["ActualVerticalAppearanceMode"] = "ExportedType:string:AnnotationAppearanceMode";
				metadata["ActualVerticalAppearanceMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
				metadata["HorizontalShiftAmount"] = "Number:double";
				metadata["ActualHorizontalShiftAmount"] = "Number:double";
				metadata["VerticalShiftAmount"] = "Number:double";
				metadata["ActualVerticalShiftAmount"] = "Number:double";
				// The dash-array properties are double[] in the class, while their metadata
				// entries use the "DoubleCollection:double" type string.
				metadata["HorizontalDashArray"] = "DoubleCollection:double";
				metadata["ActualHorizontalDashArray"] = "DoubleCollection:double";
				metadata["VerticalDashArray"] = "DoubleCollection:double";
				metadata["ActualVerticalDashArray"] = "DoubleCollection:double";
				metadata["ShouldRenderAsOverlay"] = "Boolean";
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				// EnsureMetadata guarantees that _metadata is filled before the table is handed
				// over. No description constructor is registered, which fits an abstract class.
				AnnotationLayerDescriptionMetadata.EnsureMetadata(context);
				context.Register("AnnotationLayer", AnnotationLayerDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AnnotationLayerDescriptionMetadata
}
