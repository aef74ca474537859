/*
 * Registers the virtual data source description with a context. It supplies a factory keyed
 * "VirtualDataSource" and a shared dictionary of property type tags layered on top of the base
 * data source entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class VirtualDataSourceDescriptionMetadata
	{
		/// <summary>
		/// Creates and fills the static dictionary lazily on the first call. A context that already
		/// has the dictionary skips MarkSeen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (VirtualDataSourceDescriptionMetadata._metadata == null)
			{
				VirtualDataSourceDescriptionMetadata._metadata = new Dictionary<string, string>();
				VirtualDataSourceDescriptionMetadata.FillMetadata(VirtualDataSourceDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(VirtualDataSourceDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(VirtualDataSourceDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the seven assignments below win on any shared key.
			BaseDataSourceDescriptionMetadata.FillMetadata(metadata);
			metadata["IsSectionCollapsable"] = "Boolean";
			metadata["IsSectionExpandedDefault"] = "Boolean";
			// The three int settings are tagged "Number:int", which matches their int properties.
			metadata["PageSizeRequested"] = "Number:int";
			metadata["MaxCachedPages"] = "Number:int";
			metadata["ActualPageSize"] = "Number:int";
			metadata["ConcurrencyTag"] = "String";
			metadata["IsBatchingEnabled"] = "Boolean";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public VirtualDataSourceDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			VirtualDataSourceDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("VirtualDataSource", () => new VirtualDataSourceDescription());
			
			context.Register("VirtualDataSource", VirtualDataSourceDescriptionMetadata._metadata);
		}

	}
}
