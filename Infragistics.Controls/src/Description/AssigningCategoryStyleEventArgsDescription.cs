/*
 * Describes the category style event arguments. Unlike the marker variant, it derives from
 * AssigningSeriesShapeStyleEventArgsBaseDescription rather than the category base. The class adds
 * no members, so its type table copies the shape-style base entries. Register ensures the table
 * exists, registers a factory that returns a new description, and then registers the table under
 * "AssigningCategoryStyleEventArgs".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AssigningCategoryStyleEventArgs instance.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public class AssigningCategoryStyleEventArgsDescription : AssigningSeriesShapeStyleEventArgsBaseDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// The string returned here is the same key used for both the constructor and
					/// the metadata registration below.
					/// </summary>
					public override string Type { get { return "AssigningCategoryStyleEventArgs"; } }
				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AssigningCategoryStyleEventArgsDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AssigningCategoryStyleEventArgsDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// Each metadata class keeps its own static table, so this dictionary is separate from
			/// the shape-style base's table.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AssigningCategoryStyleEventArgsDescriptionMetadata._metadata == null)
				{
					AssigningCategoryStyleEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AssigningCategoryStyleEventArgsDescriptionMetadata.FillMetadata(AssigningCategoryStyleEventArgsDescriptionMetadata._metadata);
				}

				if (context.HasMetadata(AssigningCategoryStyleEventArgsDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AssigningCategoryStyleEventArgsDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// The entries come from the shape-style base, not from
				// AssigningCategoryStyleEventArgsBaseDescriptionMetadata, so the two category
				// description types can end up with different tables.
				AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AssigningCategoryStyleEventArgsDescriptionMetadata.EnsureMetadata(context);
				// Each call to the registered factory builds a new, independent instance.
				context.RegisterDescriptionConstructor("AssigningCategoryStyleEventArgs", new System.Func<System.Object>(() => {
					return new AssigningCategoryStyleEventArgsDescription();
				}));
				context.Register("AssigningCategoryStyleEventArgs", AssigningCategoryStyleEventArgsDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AssigningCategoryStyleEventArgsDescriptionMetadata
}
