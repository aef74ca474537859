/*
 * Describes the abstract base for the category style event arguments, without adding any members.
 * The metadata class builds its own shared table by copying the entries from
 * AssigningSeriesStyleEventArgsBaseDescriptionMetadata. Register passes that table to the context
 * under "AssigningCategoryStyleEventArgsBase" and registers no constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Description class used to describe a AssigningCategoryStyleEventArgsBase instance.
	/// </summary>
	
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	public abstract class AssigningCategoryStyleEventArgsBaseDescription : AssigningSeriesStyleEventArgsBaseDescription
	{
		#region Properties

				#region Public

					/// <summary>
					/// Derived descriptions override this value again. For example, the marker
					/// variant returns "AssigningCategoryMarkerStyleEventArgs".
					/// </summary>
					public override string Type { get { return "AssigningCategoryStyleEventArgsBase"; } }
				#endregion // Public

		#endregion // Properties

	} // Infragistics.Controls.Description.AssigningCategoryStyleEventArgsBaseDescription

	/// <summary>
	/// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
	/// </summary>
	public class AssigningCategoryStyleEventArgsBaseDescriptionMetadata
	{
		#region Methods

		#region Private

			/// <summary>
			/// Created lazily on the first EnsureMetadata call and kept for the life of the
			/// process.
			/// </summary>
			private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
			private static void EnsureMetadata( 
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				if (AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata == null)
				{
					AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
					AssigningCategoryStyleEventArgsBaseDescriptionMetadata.FillMetadata(AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata);
				}

				if (context.HasMetadata(AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata))
					return;

				context.MarkSeen(AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata);
			}

		#endregion // Private

		#endregion // Methods

		#region Internal Methods

			internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
			{
				// Derived metadata classes call this method as their first step, so the entries
				// written here end up in each of their tables as well.
				AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(
				Infragistics.Controls.Description.TypeDescriptionContext context)
			{
				AssigningCategoryStyleEventArgsBaseDescriptionMetadata.EnsureMetadata(context);
				// Only metadata is registered, because an abstract description cannot be built by
				// a factory.
				context.Register("AssigningCategoryStyleEventArgsBase", AssigningCategoryStyleEventArgsBaseDescriptionMetadata._metadata);
			}

		#endregion // Internal Methods
	} // Infragistics.Controls.Description.AssigningCategoryStyleEventArgsBaseDescriptionMetadata
}
