/*
 * Registers the empty event argument description under "VoidEventArgs". Its dictionary is built
 * once per process and holds only two double-underscore settings and no property entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class VoidEventArgsDescriptionMetadata
	{
		/// <summary>
		/// The first call creates and fills _metadata. MarkSeen runs only when the context reports
		/// that it does not yet have this dictionary.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (VoidEventArgsDescriptionMetadata._metadata == null)
			{
				VoidEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
				VoidEventArgsDescriptionMetadata.FillMetadata(VoidEventArgsDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(VoidEventArgsDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(VoidEventArgsDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// There is no base FillMetadata call here, so nothing is inherited and the dictionary
			// holds exactly these two keys.
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public VoidEventArgsDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			VoidEventArgsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("VoidEventArgs", () => new VoidEventArgsDescription());
			
			context.Register("VoidEventArgs", VoidEventArgsDescriptionMetadata._metadata);
		}

	}
}
