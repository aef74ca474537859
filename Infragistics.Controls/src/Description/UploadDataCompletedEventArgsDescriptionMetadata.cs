using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides the metadata for an UploadDataCompletedEventArgsDescription.
	/// </summary>
	public class UploadDataCompletedEventArgsDescriptionMetadata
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

			context.MarkSeen(_metadata);


		}

		/// <summary>
		/// Aggregates the metadata from the base types
		/// </summary>
		/// <param name="metadata"></param>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			AsyncCompletedEventArgsDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion


		/// <summary>
		/// Registers the UploadDataCompletedEventArgsDescriptionmetadata with the provided dictionary.
		/// </summary>
		/// <param name="context">A dictionary with <see cref="Infragistics.Controls.Description.TypeDescriptionContext"/></param>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("UploadDataCompletedEventArgs", () => { return new UploadDataCompletedEventArgsDescription(); });
			context.Register("UploadDataCompletedEventArgs", _metadata);
		}
		
	}
}
