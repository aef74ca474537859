/*
 * Supplies the metadata for TriangulationStatusEventArgs descriptions, which have one integer
 * property, CurrentStatus. Register fills the shared static dictionary on first use and marks it
 * as seen unless the context already reports it. It then registers the constructor and dictionary
 * under "TriangulationStatusEventArgs", and it registers no nested types.
 */
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides the metadata for an TriangulationStatusEventArgsDescription.
	/// </summary>
	public class TriangulationStatusEventArgsDescriptionMetadata
	{

		#region Private members
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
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

			// Nothing follows the marking because CurrentStatus is a plain int, so there are no
			// nested description types to register.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["CurrentStatus"] = @"Number:int";
		}
		#endregion


		/// <summary>
		/// Registers the TriangulationStatusEventArgsDescriptionmetadata with the provided dictionary.
		/// </summary>
		/// <param name="context">A dictionary with <see cref="Infragistics.Controls.Description.TypeDescriptionContext"/></param>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TriangulationStatusEventArgs", () => { return new TriangulationStatusEventArgsDescription(); });
			context.Register("TriangulationStatusEventArgs", _metadata);
		}
		
	}
}
