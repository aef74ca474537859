/*
 * Describes chart series and fragment types to a TypeDescriptionContext so that each can be found
 * by a type-name string, created through a registered constructor, and described by a dictionary
 * mapping property names to type strings. Each type has a description class with its settable
 * properties and a metadata class that builds and registers a static dictionary. Concrete types
 * also have a module class whose Register is the entry point. Each FillMetadata calls its base
 * type's FillMetadata first and then adds its own keys, so every dictionary holds the inherited
 * entries flattened into its own copy. Registration runs EnsureMetadata, then
 * RegisterDescriptionConstructor for concrete types, then Register, using the same name string
 * that the description's Type property returns.
 */
namespace Infragistics.Controls.Description
{ 
			#region ColumnFragment
	/// <summary>
	/// Builds and registers the ColumnFragment metadata, which is the FragmentBase entries plus
	/// RadiusX and RadiusY.
	/// </summary>
	public class ColumnFragmentDescriptionMetadata
	{
		/// <summary>
		/// Built on the first EnsureMetadata call and then kept in this static field, so every
		/// later Register call reuses the same dictionary instance for every context it is given.
		/// </summary>
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Fills the shared dictionary only while it is still null, then asks the context whether
		/// it has already seen this exact dictionary and marks it seen if not. Whatever the answer,
		/// Register goes on to register the constructor and metadata afterwards.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// On a second Register call with the same context, this return is taken, so MarkSeen
			// runs at most once per context for this dictionary.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		/// <summary>
		/// Writes into the dictionary the caller passes in, not into _metadata, so a derived type
		/// can call it to copy these entries into its own dictionary. The base entries go in first
		/// and the indexer assignments below come after, so a key that a base already set is
		/// overwritten and the last writer wins.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			FragmentBaseDescriptionMetadata.FillMetadata(metadata);
			// Both radii get the same type string. The indexer adds the key or replaces an
			// existing one, so a duplicate never throws here.
			metadata["RadiusX"] = "Number:double"; metadata["RadiusY"] = "Number:double";
		}

		/// <summary>
		/// Registers a factory and the metadata under the same name, "ColumnFragment". That string
		/// must match the Type value of the created description for a lookup by name to find both.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The lambda builds a new ColumnFragmentDescription on each call, so separate callers
			// never share an instance.
			context.RegisterDescriptionConstructor("ColumnFragment", () => new ColumnFragmentDescription());
			context.Register("ColumnFragment", _metadata);
		}

		
	}

	/// <summary>
	/// Entry point for ColumnFragment. It registers only this type's own metadata, while each
	/// Stacked100 module further down registers its base series type first.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ColumnFragmentDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ColumnFragmentDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region FragmentBase
	/// <summary>
	/// Abstract base for LineFragmentDescription. It adds no settable properties, only its type
	/// name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public abstract class FragmentBaseDescription : HorizontalAnchoredCategorySeriesDescription
	{
		/// <summary>
		/// Returns the same string that FragmentBaseDescriptionMetadata.Register uses as its key.
		/// </summary>
		public override string Type { get { return "FragmentBase"; } }

					}

	/// <summary>
	/// FragmentBase adds no entries of its own, so its dictionary holds exactly the
	/// HorizontalAnchoredCategorySeries entries.
	/// </summary>
	public class FragmentBaseDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// ColumnFragment and LineFragment both start from this call, so any entry placed here
			// reaches both of their dictionaries.
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers only metadata. The description type is abstract, so there is no constructor to
		/// register and no module class for it.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("FragmentBase", _metadata);
		}

		
	}

	#endregion

	#region HorizontalStackedSeriesBase
	/// <summary>
	/// Abstract base for stacked series that take two axis references held as strings.
	/// StackedAreaSeriesDescription and StackedColumnSeriesDescription derive from it, so they
	/// inherit both properties and their metadata entries.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public abstract class HorizontalStackedSeriesBaseDescription : StackedSeriesBaseDescription
	{
		public override string Type { get { return "HorizontalStackedSeriesBase"; } }

		/// <summary>
		/// Null until assigned.
		/// </summary>
		string _xAxisRef;
		/// <summary>
		/// The client name differs from the property name only in the case of its first letter,
		/// while MarkDirty and the metadata key use the property name "XAxisRef".
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisRef")]
		public string XAxisRef
		{
			get { return _xAxisRef; }
			// There is no equality check, so assigning the current value again still calls
			// MarkDirty.
			set { _xAxisRef = value; 
			MarkDirty("XAxisRef");
			}
		}

		/// <summary>
		/// Counterpart of _xAxisRef for the second axis, with the same null default and the same
		/// setter behaviour.
		/// </summary>
		string _yAxisRef;
		[System.Runtime.CompilerServices.ClientName("yAxisRef")]
		public string YAxisRef
		{
			get { return _yAxisRef; }
			set { _yAxisRef = value; 
			MarkDirty("YAxisRef");
			}
		}

					}

	public class HorizontalStackedSeriesBaseDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			StackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			// Each axis reference adds two keys: the property itself and a companion key formed by
			// appending "@nameBinding". The flag's value is the string "true", not a boolean.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object"; 
			metadata["XAxisRef@nameBinding"] = "true"; 
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object"; 
			metadata["YAxisRef@nameBinding"] = "true";
		}

		/// <summary>
		/// Example trace for StackedColumnSeries: its dictionary receives the StackedSeriesBase
		/// entries, then XAxisRef, XAxisRef@nameBinding, YAxisRef and YAxisRef@nameBinding from
		/// here, then RadiusX and RadiusY, which gives six keys on top of the StackedSeriesBase
		/// ones.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("HorizontalStackedSeriesBase", _metadata);
		}

		
	}

	#endregion

	#region LineFragment
	/// <summary>
	/// Concrete fragment that adds only its type name to FragmentBaseDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class LineFragmentDescription : FragmentBaseDescription
	{
		public override string Type { get { return "LineFragment"; } }

					}

	public class LineFragmentDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		/// <summary>
		/// Adds nothing, so unlike ColumnFragment's dictionary this one has no RadiusX or RadiusY
		/// keys unless a base type supplies them.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			FragmentBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// The factory and the metadata share the name "LineFragment", which matches the Type
		/// property above.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("LineFragment", () => new LineFragmentDescription());
			context.Register("LineFragment", _metadata);
		}

		
	}

	/// <summary>
	/// Entry point for LineFragment. It registers only this type, not FragmentBase.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class LineFragmentDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			LineFragmentDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region SplineAreaFragment
	/// <summary>
	/// Derives from SplineFragmentBaseDescription, not FragmentBaseDescription, so its inherited
	/// entries come through the SplineSeriesBase chain.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class SplineAreaFragmentDescription : SplineFragmentBaseDescription
	{
		public override string Type { get { return "SplineAreaFragment"; } }

					}

	public class SplineAreaFragmentDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		/// <summary>
		/// Adds nothing, so this dictionary has the same keys as SplineFragmentBase's and
		/// SplineFragment's; only the registration name differs.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			SplineFragmentBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers a factory and metadata under "SplineAreaFragment".
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("SplineAreaFragment", () => new SplineAreaFragmentDescription());
			context.Register("SplineAreaFragment", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class SplineAreaFragmentDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			SplineAreaFragmentDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region SplineFragment
	/// <summary>
	/// Sibling of SplineAreaFragmentDescription on the same base, with no properties of its own.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class SplineFragmentDescription : SplineFragmentBaseDescription
	{
		public override string Type { get { return "SplineFragment"; } }

					}

	public class SplineFragmentDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			SplineFragmentBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers a factory and metadata under "SplineFragment", a name that matches the Type
		/// property above.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("SplineFragment", () => new SplineFragmentDescription());
			context.Register("SplineFragment", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class SplineFragmentDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			SplineFragmentDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region SplineFragmentBase
	/// <summary>
	/// Abstract base of the two spline fragments. Its chain runs through
	/// SplineSeriesBaseDescription and stays separate from the FragmentBase chain.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public abstract class SplineFragmentBaseDescription : SplineSeriesBaseDescription
	{
		public override string Type { get { return "SplineFragmentBase"; } }

					}

	public class SplineFragmentBaseDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Both spline fragment dictionaries are built through this call, so entries added to
			// the spline base reach both of them.
			SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers metadata only, because the description type is abstract.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("SplineFragmentBase", _metadata);
		}

		
	}

	#endregion

	#region Stacked100AreaSeries
	/// <summary>
	/// Adds no properties, so it differs from StackedAreaSeriesDescription only in the name it
	/// registers under.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100AreaSeriesDescription : StackedAreaSeriesDescription
	{
		public override string Type { get { return "Stacked100AreaSeries"; } }

					}

	public class Stacked100AreaSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The copied entries already include the axis-reference keys that StackedAreaSeries
			// inherits from HorizontalStackedSeriesBase.
			StackedAreaSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100AreaSeries", () => new Stacked100AreaSeriesDescription());
			context.Register("Stacked100AreaSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100AreaSeriesDescriptionModule
	{
		/// <summary>
		/// Registers StackedAreaSeries first and this type second, so one call makes both names
		/// available. A later separate call to StackedAreaSeriesDescriptionModule.Register with the
		/// same context registers it again and takes the early return in EnsureMetadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedAreaSeriesDescriptionModule.Register(context);
			Stacked100AreaSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region Stacked100BarSeries
	/// <summary>
	/// Adds nothing over StackedBarSeriesDescription except its registration name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100BarSeriesDescription : StackedBarSeriesDescription
	{
		public override string Type { get { return "Stacked100BarSeries"; } }

					}

	public class Stacked100BarSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// RadiusX and RadiusY arrive through StackedBarSeries, together with the entries of
			// its vertical base.
			StackedBarSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100BarSeries", () => new Stacked100BarSeriesDescription());
			context.Register("Stacked100BarSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100BarSeriesDescriptionModule
	{
		/// <summary>
		/// Registers the StackedBarSeries base first, then this type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedBarSeriesDescriptionModule.Register(context);
			Stacked100BarSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region Stacked100ColumnSeries
	/// <summary>
	/// Adds nothing over StackedColumnSeriesDescription except its registration name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100ColumnSeriesDescription : StackedColumnSeriesDescription
	{
		public override string Type { get { return "Stacked100ColumnSeries"; } }

					}

	public class Stacked100ColumnSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Through StackedColumnSeries this dictionary gets both the axis-reference keys and
			// the radius keys.
			StackedColumnSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100ColumnSeries", () => new Stacked100ColumnSeriesDescription());
			context.Register("Stacked100ColumnSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100ColumnSeriesDescriptionModule
	{
		/// <summary>
		/// Registers StackedColumnSeries first, then this type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedColumnSeriesDescriptionModule.Register(context);
			Stacked100ColumnSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region Stacked100LineSeries
	/// <summary>
	/// Adds nothing over StackedLineSeriesDescription except its registration name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100LineSeriesDescription : StackedLineSeriesDescription
	{
		public override string Type { get { return "Stacked100LineSeries"; } }

					}

	public class Stacked100LineSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Takes whatever StackedLineSeries defines, since nothing is added here.
			StackedLineSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100LineSeries", () => new Stacked100LineSeriesDescription());
			context.Register("Stacked100LineSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100LineSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers StackedLineSeries first, then this type.
			StackedLineSeriesDescriptionModule.Register(context);
			Stacked100LineSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region Stacked100SplineAreaSeries
	/// <summary>
	/// Adds nothing over StackedSplineAreaSeriesDescription except its registration name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100SplineAreaSeriesDescription : StackedSplineAreaSeriesDescription
	{
		public override string Type { get { return "Stacked100SplineAreaSeries"; } }

					}

	public class Stacked100SplineAreaSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			StackedSplineAreaSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100SplineAreaSeries", () => new Stacked100SplineAreaSeriesDescription());
			context.Register("Stacked100SplineAreaSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100SplineAreaSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers StackedSplineAreaSeries first, then this type.
			StackedSplineAreaSeriesDescriptionModule.Register(context);
			Stacked100SplineAreaSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region Stacked100SplineSeries
	/// <summary>
	/// Adds nothing over StackedSplineSeriesDescription except its registration name.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class Stacked100SplineSeriesDescription : StackedSplineSeriesDescription
	{
		public override string Type { get { return "Stacked100SplineSeries"; } }

					}

	public class Stacked100SplineSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			StackedSplineSeriesDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100SplineSeries", () => new Stacked100SplineSeriesDescription());
			context.Register("Stacked100SplineSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class Stacked100SplineSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers StackedSplineSeries first, then this type.
			StackedSplineSeriesDescriptionModule.Register(context);
			Stacked100SplineSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region StackedAreaSeries
	/// <summary>
	/// Derives from the horizontal stacked base but, unlike StackedColumnSeriesDescription, has no
	/// RadiusX or RadiusY.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class StackedAreaSeriesDescription : HorizontalStackedSeriesBaseDescription
	{
		public override string Type { get { return "StackedAreaSeries"; } }

					}

	public class StackedAreaSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The dictionary holds the HorizontalStackedSeriesBase entries and nothing more.
			HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedAreaSeries", () => new StackedAreaSeriesDescription());
			context.Register("StackedAreaSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class StackedAreaSeriesDescriptionModule
	{
		/// <summary>
		/// Registers only StackedAreaSeries. Stacked100AreaSeriesDescriptionModule calls this
		/// before registering its own type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedAreaSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region StackedBarSeries
	/// <summary>
	/// Derives from VerticalStackedSeriesBaseDescription, so it does not inherit XAxisRef or
	/// YAxisRef from HorizontalStackedSeriesBaseDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class StackedBarSeriesDescription : VerticalStackedSeriesBaseDescription
	{
		public override string Type { get { return "StackedBarSeries"; } }

		/// <summary>
		/// A double field, so it defaults to 0 until set.
		/// </summary>
		double _radiusX;
		[System.Runtime.CompilerServices.ClientName("radiusX")]
		public double RadiusX
		{
			get { return _radiusX; }
			set { _radiusX = value; 
			// The setter always calls MarkDirty with the name that matches the "RadiusX" metadata
			// key, even when the value is unchanged.
			MarkDirty("RadiusX");
			}
		}

		double _radiusY;
		[System.Runtime.CompilerServices.ClientName("radiusY")]
		public double RadiusY
		{
			get { return _radiusY; }
			set { _radiusY = value; 
			MarkDirty("RadiusY");
			}
		}

					}

	public class StackedBarSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The vertical base entries go in first and the radius keys follow, so these two keys
			// overwrite any same-named entries from the base.
			VerticalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusX"] = "Number:double"; metadata["RadiusY"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedBarSeries", () => new StackedBarSeriesDescription());
			context.Register("StackedBarSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class StackedBarSeriesDescriptionModule
	{
		/// <summary>
		/// Registers only StackedBarSeries. Stacked100BarSeriesDescriptionModule calls this before
		/// registering its own type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedBarSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion

	#region StackedColumnSeries
	/// <summary>
	/// Adds RadiusX and RadiusY on top of the two axis references from the horizontal stacked base.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class StackedColumnSeriesDescription : HorizontalStackedSeriesBaseDescription
	{
		public override string Type { get { return "StackedColumnSeries"; } }

		/// <summary>
		/// Defaults to 0 until set. Assigning it calls MarkDirty with "RadiusX", the same key used
		/// in the metadata below.
		/// </summary>
		double _radiusX;
		[System.Runtime.CompilerServices.ClientName("radiusX")]
		public double RadiusX
		{
			get { return _radiusX; }
			set { _radiusX = value; 
			MarkDirty("RadiusX");
			}
		}

		double _radiusY;
		[System.Runtime.CompilerServices.ClientName("radiusY")]
		public double RadiusY
		{
			get { return _radiusY; }
			set { _radiusY = value; 
			MarkDirty("RadiusY");
			}
		}

					}

	public class StackedColumnSeriesDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);				
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			// Appended after the horizontal base entries, so the dictionary for this type holds
			// the four axis keys plus these two radius keys.
			metadata["RadiusX"] = "Number:double"; metadata["RadiusY"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedColumnSeries", () => new StackedColumnSeriesDescription());
			context.Register("StackedColumnSeries", _metadata);
		}

		
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class StackedColumnSeriesDescriptionModule
	{
		/// <summary>
		/// Registers only StackedColumnSeries. Stacked100ColumnSeriesDescriptionModule calls this
		/// before registering its own type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			StackedColumnSeriesDescriptionMetadata.Register(context);
		}
	}
	#endregion
}
