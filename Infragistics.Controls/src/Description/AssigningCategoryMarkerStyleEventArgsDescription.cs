/*
 * Describes the arguments of the category marker style event. This description adds no members, so
 * its type table holds only the entries inherited from
 * AssigningCategoryStyleEventArgsBaseDescription. Register ensures the shared table exists,
 * registers a factory for the concrete description, and then registers the table under
 * "AssigningCategoryMarkerStyleEventArgs".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AssigningCategoryMarkerStyleEventArgs instance.
	/// </summary>
	
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AssigningCategoryMarkerStyleEventArgsDescription : AssigningCategoryStyleEventArgsBaseDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// Overrides the base Type so that this description reports its own registered
					/// name, not the base name.
					/// </summary>
					public override string Type { get { return "AssigningCategoryMarkerStyleEventArgs"; } }
				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AssigningCategoryMarkerStyleEventArgsDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AssigningCategoryMarkerStyleEventArgsDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// A separate dictionary from the base class's table, even though its contents come
			/// only from the base FillMetadata.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata == null)
				{
					AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.FillMetadata(AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata);
				}

				if (context.HasMetadata(AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// Nothing else is added, so after this call the table has exactly the base class's
				// keys and values.
				AssigningCategoryStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.EnsureMetadata(context);
				// A factory is registered here, unlike for the abstract base, because this class
				// is concrete and can be instantiated.
				context.RegisterDescriptionConstructor("AssigningCategoryMarkerStyleEventArgs", new System.Func<System.Object>(() => {
					return new AssigningCategoryMarkerStyleEventArgsDescription();
				}));
				// The name must match the one used in RegisterDescriptionConstructor and the
				// string returned by Type.
				context.Register("AssigningCategoryMarkerStyleEventArgs", AssigningCategoryMarkerStyleEventArgsDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AssigningCategoryMarkerStyleEventArgsDescriptionMetadata
}
